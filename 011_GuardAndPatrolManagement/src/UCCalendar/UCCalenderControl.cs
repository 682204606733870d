/*
 * Lets the user keep a list of calendars (name and description) and, for the selected one, the
 * holidays shown in the embedded holiday viewer, with a grid above and an edit area below.
 * Activate starts a BackgroundWorker that loads the calendar, holiday and holiday-type tables; the
 * completion handler binds the grid and combo and puts the CState machine into Idle. Toolbar
 * buttons and function keys only call cState.SetState, and the OnIdle/OnAdd/OnEdit/OnDelete/OnSave
 * handlers do the work: they switch which controls are enabled, change rows in the shared
 * dsCalenderDefine, and on Save write the calendar table and then the holiday table inside one
 * TransactionScope. calenderCodeAdding, bClearingCheckBoxes and the control's Tag string are state
 * shared across these handlers.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Transactions;
using Janus.Windows.GridEX;
using InOutControl.Base.DataLayer;
using InOutControl.Base.DataLayer.DSCalenderDefineTableAdapters;
using InOutControl.Base.BusinessLayer;
using System.Resources;
using System.Reflection;
using Helper;
using Helper.Controls;  
#endregion

namespace GuardAndPatrolManagement.UCCalendar
{
    public partial class UCCalenderControl : UserControl
    {
        #region Member Variable Definition
        /// <summary>
        /// Culture name captured once at initialisation; findHolidayRow only builds a real date
        /// when it equals "en-US".
        /// </summary>
        private String cultureName;
        private Argb defaultColor;
        /// <summary>
        /// State machine whose events drive every UI change; handlers read both CurrentState and
        /// OldState to tell which transition is under way.
        /// </summary>
        private CState cState;
        private tblCalendarTableAdapter adapterCalender;
        private tblHoliDaysTableAdapter adapterHolidays;
        private tblHolidayTypeTableAdapter adapterHolidayType;
        private QueriesTableAdapter adpQuery;
        /// <summary>
        /// CalendarCode of the row created by cState_OnAddState, or -1 when no add is in progress;
        /// grdexMain_SelectionChanged resets it to -1 in Idle.
        /// </summary>
        private int calenderCodeAdding = -1;
        /// <summary>
        /// Set only while ClearCheckBox runs, so the weekday handlers skip the viewer calls that
        /// programmatic unchecking would otherwise trigger.
        /// </summary>
        bool bClearingCheckBoxes = false;
        /// <summary>
        /// Resource lookups use the thread's current UI culture, so texts follow whatever culture
        /// is active when GetString is called.
        /// </summary>
        private ResourceManager rm;
        private MsgBox msgBox;
        /// <summary>
        /// Animated bar added to the status strip in InitialiseControl; StartProgress and
        /// StopProgress drive it around the background load.
        /// </summary>
        private AnimatedToolStripProgressBar atsProgress;
        /// <summary>
        /// Owning form; tlsbtnSave_Click calls its fetch method after each save request.
        /// </summary>
        private frmMain parentForm;
        #endregion

        #region Constructor
        //---------------------------------
        public UCCalenderControl(frmMain frmParent)
        {
                // InitializeComponent must run first, because InitialiseControl and
                // UpdateControlLayout both use the controls it creates.
                InitializeComponent();
                parentForm = frmParent;
                // Either step reports failure as false, and the constructor turns that into an
                // exception, so a half-built control is never returned.
                if (InitialiseControl() == false)
                    throw (new System.Exception("Error in Initialising CalendarControl"));

                if (UpdateControlLayout() == false)
                    throw (new System.Exception("Error in updating CalendarControl Layout"));
         }

        //---------------------------------

        private bool InitialiseControl()
        {
            // Any exception in the setup below is swallowed and reported only as a false return,
            // which the constructor rethrows as a generic exception.
            bool bResult = true;
            try
            {
                defaultColor = new Argb(System.Drawing.Color.Gray.A, System.Drawing.Color.Gray.R, System.Drawing.Color.Gray.G, System.Drawing.Color.Gray.B);
                msgBox = new MsgBox();

                rm = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                cultureName = Thread.CurrentThread.CurrentCulture.Name;
                // defControls creates the adapters, the state machine and a fresh DataSet that
                // replaces the one the designer bound to the grid, which is why
                // UpdateDataTableCompleted binds the grid again.
                defControls();
                // The progress bar is docked left and added to the strip between Suspend and
                // ResumeLayout so the strip lays out once with its new item.
                atsProgress = new AnimatedToolStripProgressBar();
                atsProgress.Dock = DockStyle.Left;
                atsProgress.Step = 1;
                stsMain.SuspendLayout();
                stsMain.Stretch = true;
                stsMain.Items.Add(atsProgress);
                stsMain.ResumeLayout(true);
                // The worker handlers are attached here once; Activate only starts the worker, so
                // calling it repeatedly does not add duplicate handlers.
                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

                // Clicking a day cell in the viewer's grid lets this control pick up that day's
                // holiday type while idle.
                ucHolidaysViewer.gridHoliday.CellClick += new DataGridViewCellEventHandler(gridHoliday_CellClick);
                //delegates for clearing the check boxes
                ucHolidaysViewer.EventNextYear += new YearChangedDelegate(ucHolidaysViewer_EventNextYear);
                // Changing the displayed year in either direction clears the weekday check boxes,
                // since their ticks were applied to the year shown before.
                ucHolidaysViewer.EventPreviousYear += new YearChangedDelegate(ucHolidaysViewer_EventPreviousYear);
               
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Year-change callbacks; the year number is not used, both just reset the weekday boxes.
        /// </summary>
        void ucHolidaysViewer_EventPreviousYear(int nYear)
        {
            ClearCheckBox();
        }

        void ucHolidaysViewer_EventNextYear(int nYear)
        {
            ClearCheckBox();
        }

        /// <summary>
        /// The flag is raised around the assignments so the weekday handlers that react to
        /// CheckedChanged ignore these programmatic changes and leave the viewer's holidays intact.
        /// </summary>
        private void ClearCheckBox()
        {
            bClearingCheckBoxes = true;
            chkFriday.Checked = false;
            chkMonday.Checked = false;
            chkTuesday.Checked = false;
            chkWednesday.Checked = false;
            chkThursday.Checked = false;
            chkSaturday.Checked = false;
            chkSunday.Checked = false;
            bClearingCheckBoxes = false;
        }

        /// <summary>
        /// Only in Idle, a click on a day selects that day's holiday type in the combo, which
        /// through cmbHolidayType_SelectedValueChanged updates the colour swatch; -1 from the
        /// viewer means the day has no holiday and nothing changes.
        /// </summary>
        private void gridHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.cState.CurrentState == EnumFormState.Idle)
            {
                int iHolidayTypeCode = ucHolidaysViewer.GetSelectedDayHolidayCode();
                if (iHolidayTypeCode == -1)
                    return;

                this.cmbHolidayType.SelectedValue = iHolidayTypeCode;
            }

            
        }
     
        /// <summary>
        /// Mirrors the UI culture's reading direction and then replaces the designer texts with
        /// resource strings; any exception becomes a false return.
        /// </summary>
        private bool UpdateControlLayout()
        {
            bool bResult = true;

            try
            {
                if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft == true)
                {
                    this.RightToLeft = RightToLeft.Yes;
                }

                arrangeControlsByCulture();

            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }
        /// <summary>
        /// Captions come from the resource file for the current UI culture; the grid columns are
        /// found by their keys from the design-time layout, so those keys must exist there.
        /// </summary>
        private void arrangeControlsByCulture()
        {
            ResourceManager rm = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());

            this.lblCalenderName.Text = rm.GetString("lbl_calendername");
            this.lblDescription.Text = rm.GetString("lbl_calenderdescription");
            this.lblHolidayTypeCode.Text = rm.GetString("lbl_holidaytypecode");
            this.lblHolidayTypeColor.Text = rm.GetString("lbl_holidaytypecolor");

            this.grdexMain.RootTable.Columns["CalendarCode"].Caption = rm.GetString("grd_calendercode");
            this.grdexMain.RootTable.Columns["CalendarName"].Caption = rm.GetString("grd_calendername");
            this.grdexMain.RootTable.Columns["Description"].Caption = rm.GetString("grd_decsription");

            this.grpCalenderDefine.Text = rm.GetString("grp_calenderdefinition");

            this.tlsbtnAdd.Text  = rm.GetString("btnNew");
            this.tlsbtnAdd.ToolTipText = rm.GetString("New");
            this.tlsbtnCancel.Text = rm.GetString("btnCancel");
            this.tlsbtnCancel.ToolTipText = rm.GetString("Canscel");
            this.tlsbtnDelete.Text = rm.GetString("btnDelete");
            this.tlsbtnDelete.ToolTipText = rm.GetString("Delete");
            this.tlsbtnEdit.Text = rm.GetString("btnEdit");
            this.tlsbtnEdit.ToolTipText = rm.GetString("Edit");
            this.tlsbtnSave.Text = rm.GetString("btnSave");
            this.tlsbtnSave.ToolTipText = rm.GetString("Save");

            // Each weekday check box's resource key is its own control Name, so renaming a check
            // box also requires renaming its resource entry.
            this.chkFriday.Text = rm.GetString(this.chkFriday.Name);
            this.chkMonday.Text = rm.GetString(this.chkMonday.Name);
            this.chkSaturday.Text = rm.GetString(this.chkSaturday.Name);
            this.chkSunday.Text = rm.GetString(this.chkSunday.Name);
            this.chkThursday.Text = rm.GetString(this.chkThursday.Name); ;
            this.chkTuesday.Text = rm.GetString(this.chkTuesday.Name);
            this.chkWednesday.Text = rm.GetString(this.chkWednesday.Name);
        }

        /// <summary>
        /// Clears the name and description and any error icons; the holiday type selection is
        /// cleared only outside Idle, so an idle user keeps seeing the last chosen type.
        /// </summary>
        private void clearControls()
        {
            if (this.cState.CurrentState != EnumFormState.Idle)
                this.cmbHolidayType.SelectedItem = null;

            this.txtCAlenderDesc.Text = "";
            this.txtCalenderName.Text = "";
            
            errorProvider1.Clear();
        }
       
        /// <summary>
        /// Edit layout: inputs and weekday boxes on, the colour swatch off, and the grid disabled
        /// so the current row cannot change while the row is being edited.
        /// </summary>
        private void updateControlsOnEditeState()
        {
            this.grpCalenderDefine.Enabled = true;
            this.txtCAlenderDesc.Enabled = true;
            this.txtCalenderName.Enabled = true;
            this.cmbHolidayType.Enabled = true;
            this.picBoxColor.Enabled = false;
            this.grdexMain.Enabled = false;
            EnableCheckBoxes();
            
        }

        /// <summary>
        /// Add layout differs from the edit one by enabling the swatch, blanking the description,
        /// deselecting the holiday type and letting the viewer accept day clicks.
        /// </summary>
        private void updateControlsOnAddState()
        {
            this.grpCalenderDefine.Enabled = true;
            this.txtCAlenderDesc.Enabled = true;
            this.txtCalenderName.Enabled = true;
            this.cmbHolidayType.Enabled = true;
            this.picBoxColor.Enabled = true;
            this.txtCAlenderDesc.Text = "";
            this.cmbHolidayType.SelectedIndex = -1;
            this.grdexMain.Enabled = false;
            EnableCheckBoxes();
            ucHolidaysViewer.CellClickEnabled = true;

        }

        /// <summary>
        /// Idle layout locks the inputs and weekday boxes, re-enables the grid and gives it focus,
        /// and stops the viewer from taking day clicks.
        /// </summary>
        private void updateControlsOnIdle()
        {

            this.txtCalenderName.Enabled = false;
            this.cmbHolidayType.Enabled = false;
            this.txtCAlenderDesc.Enabled = false;
            this.txtCAlenderDesc.Text = "";
            this.cmbHolidayType.SelectedItem = null;
            this.grdexMain.Enabled = true;
            this.grdexMain.Focus();
            DisableCheckBoxes();
            ucHolidaysViewer.CellClickEnabled = false;
        }

        /// <summary>
        /// Shared by Add, Edit and Delete: only Save and Cancel stay available until the pending
        /// change is saved or cancelled.
        /// </summary>
        private void tlstrbtnOnEditState()
        {
            tlsbtnSave.Enabled = true;
            tlsbtnEdit.Enabled = false;
            tlsbtnDelete.Enabled = false;
            tlsbtnCancel.Enabled = true;
            tlsbtnAdd.Enabled = false;

        }
        private void DisableCheckBoxes()
        {
            this.chkWednesday.Enabled = false;
            this.chkFriday.Enabled = false;
            this.chkMonday.Enabled = false;
            this.chkSaturday.Enabled = false;
            this.chkSunday.Enabled = false;
            this.chkThursday.Enabled = false;
            this.chkTuesday.Enabled = false;
        }
        private void EnableCheckBoxes()
        {
            this.chkWednesday.Enabled = true;
            this.chkFriday.Enabled = true;
            this.chkMonday.Enabled = true;
            this.chkSaturday.Enabled = true;
            this.chkSunday.Enabled = true;
            this.chkThursday.Enabled = true;
            this.chkTuesday.Enabled = true;
        }
        /// <summary>
        /// Edit and Delete need a selected calendar, so with an empty grid only New remains
        /// enabled.
        /// </summary>
        private void tlstrbtnOnIdleState()
        {
            if (grdexMain.RowCount > 0)
            {
            tlsbtnSave.Enabled = false;
            tlsbtnEdit.Enabled = true;
            tlsbtnDelete.Enabled = true;
            tlsbtnCancel.Enabled = false;
            tlsbtnAdd.Enabled = true;
            }
            else
            {
                tlsbtnSave.Enabled = false;
                tlsbtnEdit.Enabled = false;
                tlsbtnDelete.Enabled = false;
                tlsbtnCancel.Enabled = false;
                tlsbtnAdd.Enabled = true;
            }

        }
        //----------------------------------------------
        private bool updateDSWithAdd()
        {
            // Saves a newly added calendar. The row found through calenderCodeAdding gets the
            // typed name and description, the row is checked, and only then are the calendar table
            // and the holiday table written in one transaction.
            bool bResult = true;

            string newCalendarName = txtCalenderName.Text;
            string newCalendarDescription = txtCAlenderDesc.Text;
            int currentCode = getCurrentDRCalenderCalenderCode();
            // Looks the new row up by the code remembered in cState_OnAddState; calenderCodeAdding
            // is a number, so the filter needs no quoting.
            DSCalenderDefine.tblCalendarRow[] calendarRow = (DSCalenderDefine.tblCalendarRow[])dsCalenderDefine.tblCalendar.Select(" CalendarCode = " + calenderCodeAdding);
            if (calendarRow.Length > 0)
            {
                calendarRow[0].CalendarName = txtCalenderName.Text;
                calendarRow[0].Description = txtCAlenderDesc.Text;
            }
            // Only the result of validateControlsOnAdd decides whether the save proceeds;
            // mapControlsToEntity's result is overwritten on the next line.
            bResult = mapControlsToEntity();
            bResult = validateControlsOnAdd();

            if (bResult == true)
            {
                //Updata DS When Calender Code Not Exists in Database And CalenderCode In Local DS = calenderCodeAdding
                using (TransactionScope sope = new TransactionScope())
                {
                    try
                    {
                        // The calendar table is written first, then the viewer is given the row's
                        // CalendarCode and applies its selected holidays before the holiday table
                        // is written, so the new holiday rows carry the code the row has after its
                        // update.
                        adapterCalender.Update(dsCalenderDefine.tblCalendar);
                        this.ucHolidaysViewer.SetCurrentCalendarCode(calendarRow[0].CalendarCode);
                        this.ucHolidaysViewer.ApplySelectedHolidaysForYear();
                        adapterHolidays.Update(dsCalenderDefine.tblHoliDays);
                        // Without Complete, disposing the scope rolls back both updates, so a
                        // failure in either leaves the database unchanged.
                        sope.Complete();
                    }
                    catch (Exception)
                    {
                        bResult = false;
                    }
                }
               
            }


            return bResult;

        }
        //----------------------------------------------
        private bool validateControlsOnAdd()
        {
            // Rejects a blank name, then rejects a name already used by another calendar; each
            // check that fails shows the duplicate message and marks the name box.
            bool bResult = true;

            if (txtCalenderName.Text.Trim() == "")
                return false;

            DSCalenderDefine.tblCalendarRow drCalender = getCurrentDRCalender();

            foreach (DSCalenderDefine.tblCalendarRow dr in dsCalenderDefine.tblCalendar.Rows)
            {
                // A message appears for every other row with the same name, not just the first one
                // found.
                if ((dr.CalendarName == drCalender.CalendarName) && (dr.CalendarCode != drCalender.CalendarCode))
                {
                    msgBox.Show(rm.GetString("msgDuplicate"));
                    this.errorProvider1.SetError(this.txtCalenderName, rm.GetString("msgDuplicate"));

                    bResult = false;
                }
            }
            // Single quotes are doubled for the filter expression, so a name like O'Hara becomes
            // 'O''Hara'; more than one match means the name is taken by a second row.
            if (dsCalenderDefine.tblCalendar.Select("CalendarName = '" + drCalender.CalendarName.Replace("'", "''") + "'").Length > 1)
            {
                msgBox.Show(rm.GetString("msgDuplicate"));
                this.errorProvider1.SetError(this.txtCalenderName, rm.GetString("msgDuplicate"));
                bResult = false;
            }
            return bResult;
        }
        //----------------------------------------------
        private bool mapControlsToEntity()
        {
            // Copies the trimmed name and description into the current calendar row; a blank name
            // is refused and marked with the literal text "error_null".
            bool bResult = true;
            string newCalendarName = txtCalenderName.Text.Trim();
            string newCalendarDescription = txtCAlenderDesc.Text.Trim();

            DSCalenderDefine.tblCalendarRow drCalender = getCurrentDRCalender();

             // Assigning a name that breaks a constraint on the DataTable raises
             // ConstraintException here, which is shown as a duplicate.
             if (newCalendarName != "")
             {
                 try
                 {
                         drCalender.CalendarName = newCalendarName;
                         drCalender.Description = newCalendarDescription;
                 }
                 catch (ConstraintException)
                 {
                     bResult = false;
                     this.errorProvider1.SetError(this.txtCalenderName, rm.GetString("msgDuplicate"));
                 }

                            
             }
             else // null name
             {
                 this.errorProvider1.SetError(this.txtCalenderName, "error_null");
                 bResult = false;
             }
               return bResult;

        }
        //----------------------------------------------
        private bool updateDSWithEdit()
        {
            // Saves an edited calendar: the row is updated from the controls, validated, and then
            // both tables are written in one transaction.
            bool bResult = true;
            // As in updateDSWithAdd, the validation result replaces the mapping result before the
            // check below.
            bResult = mapControlsToEntity();
            bResult = validateControlsOnAdd();

            if (bResult == true)
            {
                // Unlike the add path, a failed write shows the exception text to the user before
                // returning false.
                using (TransactionScope scop = new TransactionScope())
                {
                    try
                    {
                        adapterCalender.Update(dsCalenderDefine.tblCalendar);
                        //update tblholidays with current calender
                        adapterHolidays.Update(dsCalenderDefine.tblHoliDays);
                        scop.Complete();
                    }
                    catch (Exception ex)
                    { 
                        bResult = false;
                        MessageBox.Show(ex.Message);
                    }
                }
               
            }
            return bResult;
        }
        //----------------------------------------------
        private bool updateDSWithDelete()
        {
            // Writes deletions pending in the DataSet; the rows were marked Deleted earlier by
            // cState_OnDeleteState and the viewer, and nothing reaches the database until this
            // runs.
            bool bResult = true;
            
            using (TransactionScope scop = new TransactionScope())
            {
                try
                {
                    // Calendar rows are written before holiday rows, the same order the add and
                    // edit paths use.
                    adapterCalender.Update(dsCalenderDefine.tblCalendar);
                    adapterHolidays.Update(dsCalenderDefine.tblHoliDays);
                    scop.Complete();
                }
                catch (Exception)
                {
                    bResult = false;
                }
            }
            return bResult;
        }

        private void defControls()
        {
            // Each state change raises one of the events wired below, so every handler runs
            // synchronously inside SetState.
            cState = new CState();
            
            // This replaces the designer-created DataSet instance; everything below binds to this
            // one.
            dsCalenderDefine = new DSCalenderDefine();
            adapterCalender = new tblCalendarTableAdapter();
            adapterHolidays = new tblHoliDaysTableAdapter();
            adapterHolidayType = new tblHolidayTypeTableAdapter();
            adpQuery = new QueriesTableAdapter();
            cState.OnIdle += new IdleStateEventHandler(cState_OnIdle);
            cState.OnEditState += new EditStateEventHandler(cState_OnEditState);
            cState.OnAddState += new AddStateEventHandler(cState_OnAddState);
            cState.OnSaveState += new SaveStateEventHandler(cState_OnSaveState);
            cState.OnDeleteState += new DeleteStateEventHandler(cState_OnDeleteState);
            cState.OnCancel += new CancelStateEventHandler(cState_OnCancel);
        }

        /// <summary>
        /// Cancelling only resets the busy marker in Tag; tlsbtnCancel_Click does the rollback
        /// itself.
        /// </summary>
        private void cState_OnCancel()
        {
            this.Tag = "";
        }

        /// <summary>
        /// Entered from Idle, switches to the edit layout, then refuses the delete if a work group
        /// still uses the calendar, otherwise marks the calendar row Deleted and clears its
        /// holidays in the viewer until Save or Cancel.
        /// </summary>
        private void cState_OnDeleteState()
        {
            if (this.cState.OldState == EnumFormState.Idle)
            {
                updateControlsOnEditeState();
                tlstrbtnOnEditState();

            }

            int calenderCode = -1;
            calenderCode = getCurrentDRCalenderCalenderCode();
            if (calenderCode > -1)
            {
                // The query returns something other than null or DBNull when a work group uses
                // this calendar; that value is placed in the warning text and the state goes back
                // to Idle.
                object result = this.adpQuery.SelectWorkGroupUseCalendar(calenderCode);
                if (result != DBNull.Value && result != null)
                {
                    msgBox.Show(this.rm.GetString("message_workgroup") + " " + result.ToString() +
                        " " + this.rm.GetString("message_calendar_in_use"),
                        this.rm.GetString("message_delete"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.cState.SetState(EnumFormState.Idle);
                    return;
                }
                
                // Marks the row Deleted in the DataSet only; updateDSWithDelete sends the deletion
                // to the database when Save is chosen.
                DSCalenderDefine.tblCalendarRow[] calendarRow = (DSCalenderDefine.tblCalendarRow[])dsCalenderDefine.tblCalendar.Select("CalendarCode = " + calenderCode.ToString());
                calendarRow[0].Delete();
                // The viewer is put in edit state before ClearAllHolidays so its holiday rows are
                // removed as changes that Save can write and Cancel can undo.
                ucHolidaysViewer.InEditState = true;
                 
                ucHolidaysViewer.ClearAllHolidays();

            }
            // Reached also when no calendar code was found, so the viewer accepts clicks whenever
            // Delete is entered.
            ucHolidaysViewer.CellClickEnabled = true;
    

        }

        /// <summary>
        /// Performs the save for whichever state Save was entered from; on success the control
        /// returns to Idle and reloads the saved calendar's holidays, otherwise it returns to the
        /// previous state with the user's input still in place.
        /// </summary>
        private void cState_OnSaveState()
        { 
  
            // Tag reads "busy" while the save runs and is reset to an empty string at the end.
            this.Tag = "busy";
                    bool bResult = true;

                    switch(cState.OldState)
                    {
                        case EnumFormState.Add:
                            // A new calendar is saved only when at least one holiday type exists;
                            // otherwise the combo is marked and the state goes back to Add.
                            if (cmbHolidayType.Items.Count !=0 )
                                bResult = updateDSWithAdd();
                            else
                            {
                                errorProvider1.SetError(this.cmbHolidayType,"define holiday.");
                                this.cState.SetState(EnumFormState.Add);
                                return;
            
                            }
                            break;
                        case EnumFormState.Edit:
                            // Edits made in the viewer for the shown year are written into the
                            // DataSet before both tables are sent to the database.
                            ucHolidaysViewer.ApplySelectedHolidaysForYear();
                            bResult = updateDSWithEdit();
                            break;
                        case EnumFormState.Delete:
                            {
                               bResult = updateDSWithDelete();
                                break;
                            }
                    }

                    // After Idle is set the grid drives getCurrentDRCalender again, so the
                    // holidays are reloaded for the row now selected there.
                    if (bResult == true)
                    {
                        this.ucHolidaysViewer.CellClickEnabled = false;
                        this.cState.SetState(EnumFormState.Idle);
                        int iSelectedCalenderCode = -1;
                        DSCalenderDefine.tblCalendarRow drCalendar = getCurrentDRCalender();
                        if (drCalendar!= null)
                        {
                            iSelectedCalenderCode = drCalendar.CalendarCode;
                            int calendercode = drCalendar.CalendarCode;
                            ClearCheckBox();
                            ucHolidaysViewer.ClearAllHolidays();
                            ucHolidaysViewer.SetHolidays(calendercode);
                        }
                    }
                    else
                    { 
                        // Returning to OldState keeps the edit in progress so the user can correct
                        // the input and save again.
                        cState.SetState(cState.OldState);
                    }
                    

            this.Tag = "";


        }

        /// <summary>
        /// Starts a new calendar: the Lite edition refuses once any calendar row exists; otherwise,
        /// when coming from Idle, a blank row is added to the DataSet and its code remembered so
        /// later steps can find it before it is saved.
        /// </summary>
        private void cState_OnAddState()
        {
            //if allowable number of calendar has been defined then add the current calendar
            LicenseManager.enProductEdition enEdition = CommonData.enProductEdition;
            // Rows.Count > 0 means the Lite edition allows at most one calendar; the edit check
            // below allows editing while there is only one.
            if (enEdition == LicenseManager.enProductEdition.Lite && dsCalenderDefine.tblCalendar.Rows.Count > 0)
            {
                msgBox.Show(rm.GetString("msg_lite_version_calendar"), rm.GetString("grp_calenderdefinition"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
               
                this.cState.SetState(EnumFormState.Idle);
                return;
            }

                if (this.cState.OldState == EnumFormState.Idle)
                {
                    updateControlsOnAddState();
                    tlstrbtnOnEditState();
                    clearControls();

                    // The row is created with the cleared name and description and added at once,
                    // so the grid shows it and its CalendarCode can be stored in
                    // calenderCodeAdding.
                    DSCalenderDefine.tblCalendarRow drCalender = dsCalenderDefine.tblCalendar.NewtblCalendarRow();

                    if (txtCalenderName.Text == "")
                    {
                        try
                        {
                            txtCalenderName.Text = "";

                        }
                        catch (ConstraintException)
                        {
                            msgBox.Show(rm.GetString("msgDuplicate"));
                            this.errorProvider1.SetError(this.txtCalenderName, rm.GetString("msgDuplicate"));
                        }
                    }

                    drCalender.CalendarName = txtCalenderName.Text;
                    drCalender.Description = txtCAlenderDesc.Text;
                    dsCalenderDefine.tblCalendar.AddtblCalendarRow(drCalender);

                    // Later lookups in Add or Save state find this row through this value rather
                    // than through the grid selection.
                    calenderCodeAdding = drCalender.CalendarCode;
                    ucHolidaysViewer.InEditState = true;
                    ucHolidaysViewer.ClearAllHolidays();
                }
               


                if (this.dsCalenderDefine.tblHolidayType.Rows.Count > 0)
                {
                    this.cmbHolidayType.SelectedItem = 0;
                }
            
        }

        /// <summary>
        /// Lite edition allows editing only while there is at most one calendar row; otherwise the
        /// edit layout is shown and the viewer is opened for day clicks.
        /// </summary>
        private void cState_OnEditState()
        {
            LicenseManager.enProductEdition enEdition = CommonData.enProductEdition;
            if (enEdition == LicenseManager.enProductEdition.Lite && dsCalenderDefine.tblCalendar.Rows.Count > 1)
            {
                msgBox.Show(rm.GetString("msg_lite_version_calendar"), rm.GetString("grp_calenderdefinition"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
               
                this.cState.SetState(EnumFormState.Idle);
                return;
            }
               updateControlsOnEditeState();
               tlstrbtnOnEditState();
            // Runs the edit layout again when coming from Idle with holiday types available; it
            // was already applied just above.
            if (this.cState.OldState == EnumFormState.Idle && cmbHolidayType.Items.Count != 0)
            {
              

                updateControlsOnEditeState();
            }

            
            if (this.dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                this.cmbHolidayType.SelectedItem = 0;
            }

            ucHolidaysViewer.InEditState =true;
            ucHolidaysViewer.CellClickEnabled = true;
        }

        /// <summary>
        /// Returning to Idle locks the inputs, reloads the fields from the selected grid row, and
        /// sets the toolbar by whether the grid has any rows.
        /// </summary>
        private void cState_OnIdle()
        {
           

            updateControlsOnIdle();
            clearControls();

            if (this.dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                this.cmbHolidayType.SelectedItem = 0;
            }

            // With an empty grid there is no row to show, so the fields stay cleared.
            if (this.grdexMain.RowCount > 0)
            {
                updateControlsWithCurrentRow();
            }
            tlstrbtnOnIdleState();

            ucHolidaysViewer.InEditState = false;
        }

        /// <summary>
        /// Fills the bound tables synchronously on the calling thread: calendars first, then
        /// holidays, then holiday types.
        /// </summary>
        private void fillDS()
        {
            this.adapterCalender.Fill(dsCalenderDefine.tblCalendar);
            this.adapterHolidays.Fill(dsCalenderDefine.tblHoliDays);
            this.adapterHolidayType.Fill(dsCalenderDefine.tblHolidayType);
            
        }

       

        /// <summary>
        /// Looks up a holiday type by code and parses its stored colour text; returns null when the
        /// code is unknown or the colour text is empty.
        /// </summary>
        private Color? ConvertHolidayTypeCodeToColor(Byte holiDayTypeCode)
        {
            Color? holidayTypeColor = null;

            DSCalenderDefine.tblHolidayTypeRow drHolidayType = dsCalenderDefine.tblHolidayType.FindByHoliDayTypeCode(holiDayTypeCode);
            if (drHolidayType != null)
            {
                if (drHolidayType.HoliDayColor != "")
                {
                    string strstring = drHolidayType.HoliDayColor;
                    if (strstring != "")
                    {

                        holidayTypeColor = Argb.Parse(strstring);
                
                    }
                }
            }
            return holidayTypeColor;
            
        }

        //---------------------
       
       bool UpdateDataTable()
        {
            // Returns true only when all three fills and the merge succeed.
            bool bResult = true;
            try
            {
                // Runs inside DoWork. Any exception turns into false, and the grid and combo are
                // then not bound. The tables are filled into a DataSet of this thread's own, and
                // the bound DataSet takes them on the UI thread.
                DSCalenderDefine dsLoaded = new DSCalenderDefine();
                // Each adapter fills its own table of the local DataSet, so nothing bound to the
                // UI is touched on the worker thread.
                this.adapterHolidays.Fill(dsLoaded.tblHoliDays);
                this.adapterCalender.Fill(dsLoaded.tblCalendar);
                this.adapterHolidayType.Fill(dsLoaded.tblHolidayType);
                // Invoke blocks the worker until the UI thread has finished, so the merged data is
                // in place before DoWork returns its result.
                this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    // Clearing before Merge makes rows that are no longer returned by the database
                    // disappear, since Merge only adds or updates.
                    dsCalenderDefine.Clear();
                    dsCalenderDefine.Merge(dsLoaded);
                    ucHolidaysViewer.CalendarDataSource = dsCalenderDefine;
                }));
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }


        /// <summary>
        /// Runs on the UI thread from RunWorkerCompleted. On success it binds the grid and combo to
        /// the loaded DataSet, enters Idle and builds the holiday-type menu; in every case it stops
        /// the progress bar and clears Tag.
        /// </summary>
        private void UpdateDataTableCompleted(bool bResult)
        {
            if (bResult == true)
            {
                // The grid is bound again here because defControls replaced the DataSet the
                // designer bound it to.
                this.grdexMain.DataMember = "tblCalendar";
                this.grdexMain.DataSource = dsCalenderDefine;

                cmbHolidayType.ValueMember = "HoliDayTypeCode";
                cmbHolidayType.DisplayMember = "HoliDayName";
                cmbHolidayType.DataSource = dsCalenderDefine.tblHolidayType;
                // Lets pending binding messages run so the combo has a selected value before the
                // default colour is read.
                Application.DoEvents();
                getHolidayTypeDefaultColor();
                // Idle is set before MoveFirst so the selection change that follows is handled as
                // an idle selection and loads the first calendar's holidays.
                cState.SetState(EnumFormState.Idle);

                grdexMain.MoveFirst();
                
                CreateContextMenu();
                int iCalendarCode = -1;
                DSCalenderDefine.tblCalendarRow drCalender = getCurrentDRCalender();
                if (drCalender != null)
                {
                    iCalendarCode = drCalender.CalendarCode;
                }

            }
            // SetState is called with the current state so its handlers run once more after the
            // progress bar stops.
            StopProgress();
            this.cState.SetState(this.cState.CurrentState);
            this.Tag = "";
        }
        /// <summary>
        /// Synchronous counterpart of the background load that fills straight into the bound
        /// DataSet; always returns true, and any exception from a fill reaches the caller.
        /// </summary>
        private bool updateDSWithFillTables()
        {
            bool bResult = true;
            this.adapterHolidays.Fill(dsCalenderDefine.tblHoliDays);
            this.adapterCalender.Fill(dsCalenderDefine.tblCalendar);
            this.adapterHolidayType.Fill(dsCalenderDefine.tblHolidayType);
            return bResult;
        }

        /// <summary>
        /// Returns false when the date's short text equals "0001/01/01", or when a non-deleted row
        /// already has the same calendar code and the same date; for example a second row for
        /// calendar 3 on an existing holiday date is refused.
        /// </summary>
        private bool validationAddtblHolidayRow(DSCalenderDefine.tblHoliDaysRow drHoliday)
        {
            //validate tblholidays row againt primary key constraint
            bool bResult = true;
            DateTime date = drHoliday.HoliDayDate;
            date = date.Date;
            // The comparison is on the culture-formatted short date text, so it depends on the
            // current culture's date pattern.
            if (date.ToShortDateString() != "0001/01/01")
            {
                foreach (DSCalenderDefine.tblHoliDaysRow dr in dsCalenderDefine.tblHoliDays.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if ((dr.CalendarCode == drHoliday.CalendarCode) && (dr.HoliDayDate == drHoliday.HoliDayDate))
                        {
                            bResult = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                bResult = false;
            }
            return bResult;
        
        }
           
        /// <summary>
        /// Deletes the first non-deleted holiday row with the same calendar code and date as the
        /// given row.
        /// </summary>
        private void updatetblHolidaysWithDeleteRow(DSCalenderDefine.tblHoliDaysRow drHoliday)
        {

            foreach (DSCalenderDefine.tblHoliDaysRow dr in dsCalenderDefine.tblHoliDays.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if ((dr.CalendarCode == drHoliday.CalendarCode)
                        && (dr.HoliDayDate == drHoliday.HoliDayDate))
                    {
                        // Leaving the loop right after Delete avoids enumerating Rows further,
                        // since Delete removes an Added row from the table outright.
                        dr.Delete();
                        break;
                    }
                }
            }
        
        }
        /// <summary>
        /// On first load the Edit and Delete buttons follow whether the grid already has rows.
        /// </summary>
        private void UCCalenderControl_Load(object sender, EventArgs e)
        {
            if (grdexMain.RowCount > 0)
            {
            tlsbtnEdit.Enabled = true;
            tlsbtnDelete.Enabled = true;
            }
            else
            {
                tlsbtnEdit.Enabled = false;
                tlsbtnDelete.Enabled = false;
            }

        }

        /// <summary>
        /// Refills only the holiday table of the bound DataSet.
        /// </summary>
        private void filltblHolidays()
        {
            this.adapterHolidays.Fill(dsCalenderDefine.tblHoliDays);
        
        }
     
       /// <summary>
       /// Finds the holiday type whose stored colour text equals this colour written by
       /// Argb.ToString; returns -1 when none match.
       /// </summary>
       private int GetHolidayType (Color color)
        {
            Argb argb = new Argb(color.A, color.R, color.G, color.B);
            string s = Argb.ToString(argb);
            // Matching is textual, so a type only matches when its HoliDayColor was stored in the
            // same format Argb.ToString produces.
            DSCalenderDefine.tblHolidayTypeRow[] drHolidaytype = (DSCalenderDefine.tblHolidayTypeRow[])dsCalenderDefine.tblHolidayType.Select("HoliDayColor = '" + s + "'");
            if (drHolidaytype.Length > 0)
            {
                int i = drHolidaytype[0].HoliDayTypeCode;
                return i;
            }
            return -1;
        }

        /// <summary>
        /// Rebuilds the context menu with one item per non-deleted holiday type, each coloured with
        /// that type's colour.
        /// </summary>
        private void CreateContextMenu()
        {
            
            cntxtMnuStrHolidayTypes.Items.Clear();
            this.cntxtMnuStrHolidayTypes.Size = new System.Drawing.Size(10, 5);
            
              // i counts only the items added, so Items[i] is always the one just added; with rows
              // A, deleted B, C the items are A at 0 and C at 1.
              int i = 0;
              foreach (DSCalenderDefine.tblHolidayTypeRow drh in dsCalenderDefine.tblHolidayType.Rows)
              {
                  if (drh.RowState != DataRowState.Deleted)
                  {
                      cntxtMnuStrHolidayTypes.Items.Add(drh.HoliDayName);
                      cntxtMnuStrHolidayTypes.Items[i].BackColor = Argb.Parse(drh.HoliDayColor);
                      i++;
                  }
              }
            
        }
        /// <summary>
        /// Finds the non-deleted holiday row of the current calendar for the given year, month and
        /// day, or null when none matches.
        /// </summary>
        private DSCalenderDefine.tblHoliDaysRow findHolidayRow(int year, int month, int day)
        {
            DateTime dtTemp = DateTime.MinValue;
            int currentCalendarCode = getCurrentDRCalenderCalenderCode();
            // For any other culture dtTemp stays DateTime.MinValue, so only a row dated 1 January
            // of year 1 can match.
            if (cultureName == "en-US")
            {
                dtTemp = new DateTime(year, month, day);
            }

            foreach (DSCalenderDefine.tblHoliDaysRow dr in dsCalenderDefine.tblHoliDays.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if ((dr.HoliDayDate.Year == dtTemp.Year)
                        && (dr.HoliDayDate.Month == dtTemp.Month)
                        && (dr.HoliDayDate.Day == dtTemp.Day)
                        && dr.CalendarCode == currentCalendarCode)
                    {
                        return dr;
                    }
                }

            }
            return null;
        }
        #endregion

        #region Public Events

        #region Tool Strip Buttons

        /// <summary>
        /// Enters Edit, then reads the selected holiday type's colour.
        /// </summary>
        private void tlsbtnEdit_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.Edit);
            getHolidayTypeDefaultColor();
        }

        /// <summary>
        /// All the delete work is done by cState_OnDeleteState once the state changes.
        /// </summary>
        private void tlsbtnDelete_Click(object sender, EventArgs e)
        {
            
            cState.SetState(EnumFormState.Delete);

        }

        /// <summary>
        /// Discards every unsaved change in the DataSet, including a row added in Add state and
        /// rows marked Deleted, then returns to Idle and reloads the selected calendar's holidays.
        /// </summary>
        private void tlsbtnCancel_Click(object sender, EventArgs e)
        {
            dsCalenderDefine.RejectChanges();
            this.cState.SetState(EnumFormState.Idle);
            int calenderCode = -1;
            // The state is checked again because the Idle handlers run inside SetState and reload
            // only happens once the control is really idle.
            if (grdexMain.RowCount > 0 && this.cState.CurrentState == EnumFormState.Idle)
            {
                DSCalenderDefine.tblCalendarRow drCalendar = getCurrentDRCalender();
                if (drCalendar != null)
                {
                    calenderCode = drCalendar.CalendarCode;
                    int iCalendarCode = drCalendar.CalendarCode;
                    ucHolidaysViewer.ClearAllHolidays();
                    ucHolidaysViewer.SetHolidays(calenderCode);
                }
            }
        }

        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
          
            
            // The save itself runs inside the OnSaveState handler before SetState returns, so
            // fetch is called after the database write has been attempted.
            this.cState.SetState(EnumFormState.Save);
            parentForm.fetch();

        }
        private void tlsbtnPrint_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Add checks and new-row creation are done by cState_OnAddState.
        /// </summary>
        private void tlsbtnAdd_Click(object sender, EventArgs e)
        {
           
            
            this.cState.SetState(EnumFormState.Add);
        }

        /// <summary>
        /// In Idle, a new grid selection ends any pending add code, refreshes the fields and the
        /// colour swatch, and reloads the viewer with the selected calendar's holidays; outside
        /// Idle the selection change is ignored.
        /// </summary>
        private void grdexMain_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cState.CurrentState == EnumFormState.Idle)
            {
                calenderCodeAdding = -1;
                updateControlsWithCurrentRow();
                updateControlsWithCurrentHolidayType();
                
                
            }
            int calenderCode = -1;
            if (grdexMain.RowCount > 0 && this.cState.CurrentState == EnumFormState.Idle)
            {
                DSCalenderDefine.tblCalendarRow drCalendar = getCurrentDRCalender();
                if (drCalendar != null)
                {
                    calenderCode = drCalendar.CalendarCode;
                    
                    ucHolidaysViewer.ClearAllHolidays();
                    ucHolidaysViewer.SetHolidays(calenderCode);
                } 
            }
        }

       

        /// <summary>
        /// Returns the calendar row being worked on: during an add the row remembered in
        /// calenderCodeAdding, otherwise the grid's current record row; null when the grid is empty
        /// or the lookup fails.
        /// </summary>
        private DSCalenderDefine.tblCalendarRow getCurrentDRCalender()
        {
            DSCalenderDefine.tblCalendarRow drCalOut = null;
            if (grdexMain.RowCount > 0)
            {
                // Covers both Add itself and the Save entered from Add, while excluding a return
                // to Idle after such a save.
                if ((this.cState.OldState == EnumFormState.Add || this.cState.CurrentState == EnumFormState.Add)
                    && this.cState.CurrentState != EnumFormState.Idle)
                {
                    drCalOut = dsCalenderDefine.tblCalendar.FindByCalendarCode(calenderCodeAdding);
                }
                else
                {
                     try{
                    // Only data records are used; group or other row types, or a missing
                    // CalendarCode cell, leave the result null, and any exception is swallowed the
                    // same way.
                    GridEXRow drCurrentRow = grdexMain.GetRow();
                    if (drCurrentRow != null && drCurrentRow.RowType == RowType.Record && drCurrentRow.Cells["CalendarCode"].Value != null)
                    {
                        DataRow[] drTemp = dsCalenderDefine.tblCalendar.Select("CalendarCode =" + drCurrentRow.Cells["CalendarCode"].Value.ToString());
                        if (drTemp.Length > 0)
                        {
                            drCalOut = (DSCalenderDefine.tblCalendarRow)drTemp[0];
                        }
                    }
                    }
                     catch
                     {
                     }
                }
            }
            return drCalOut;


        }
        /// <summary>
        /// Returns the current calendar code: from the grid's current row in Edit, Delete or Idle,
        /// from calenderCodeAdding during an add, and -1 otherwise or when the grid is empty.
        /// </summary>
        private int getCurrentDRCalenderCalenderCode()
        {
            int calendarCode = -1;
            DSCalenderDefine.tblCalendarRow drCalOut = null;
            if ((this.cState.CurrentState == EnumFormState.Edit || this.cState.CurrentState == EnumFormState.Delete)
                    || this.cState.CurrentState == EnumFormState.Idle)
            {
                if (grdexMain.RowCount > 0)
                {

                    // Reads the bound row directly, so it relies on the current grid row being a
                    // data record backed by a DataRowView.
                    DataRowView drvRow = (DataRowView)grdexMain.GetRow().DataRow;
                    drCalOut = (DSCalenderDefine.tblCalendarRow)drvRow.Row;
                    calendarCode = drCalOut.CalendarCode;
                }

            }
            else if (this.cState.OldState == EnumFormState.Add || this.cState.CurrentState == EnumFormState.Add)
            {
                // During Add the new row may not be the grid's current row, so the remembered code
                // is used instead.
                calendarCode = calenderCodeAdding;
            }
            return calendarCode;


        }
        /// <summary>
        /// Shows the current calendar's name and description; leaves the fields as they are when
        /// there is no current row.
        /// </summary>
        private void updateControlsWithCurrentRow()
        {
            DSCalenderDefine.tblCalendarRow drCalendar = getCurrentDRCalender();
            if (drCalendar != null)
            {
                this.txtCAlenderDesc.Text = drCalendar.Description;
                this.txtCalenderName.Text = drCalendar.CalendarName;
            }

          

        }

        /// <summary>
        /// Sets the colour swatch from the holiday type selected in the combo.
        /// </summary>
        private void updateControlsWithCurrentHolidayType()
        {
            int iSelectedHolidayType = -1;
            if (cmbHolidayType.SelectedValue != null)
            {
                iSelectedHolidayType = Convert.ToByte(cmbHolidayType.SelectedValue);

                DSCalenderDefine.tblHolidayTypeRow drHolidayType = dsCalenderDefine.tblHolidayType.FindByHoliDayTypeCode(Convert.ToByte(iSelectedHolidayType));
                picBoxColor.BackColor = Argb.Parse(drHolidayType.HoliDayColor);

            }
        }



        /// <summary>
        /// Reads the colour of the selected holiday type; the result is not stored or shown here.
        /// </summary>
        private void getHolidayTypeDefaultColor()
        {
            if (cmbHolidayType.SelectedValue != null)
            {
                Byte iCurrentHolidayType = Convert.ToByte(cmbHolidayType.SelectedValue);

                Color? Result = ConvertHolidayTypeCodeToColor(iCurrentHolidayType);
            }
        }
        #endregion

        /// <summary>
        /// Whenever a holiday type is chosen, shows its colour in the swatch; outside Idle it also
        /// hands the colour and code to the viewer, which uses them as the type for days set from
        /// then on.
        /// </summary>
        private void cmbHolidayType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbHolidayType.SelectedValue != null)
            {
                Byte iCurrentHolidayType = Convert.ToByte(cmbHolidayType.SelectedValue);

                Color? Result = ConvertHolidayTypeCodeToColor(iCurrentHolidayType);
                if (Result.HasValue == true)
                {
                    picBoxColor.BackColor = Result.Value;
                }

                // In Idle the viewer is not given the type, so browsing types or clicking days
                // there changes no holiday data.
                if (this.cState.CurrentState != Helper.EnumFormState.Idle && Result.HasValue)
                {
                    ucHolidaysViewer.SetCurrentHolidayTypeData(Result.Value, iCurrentHolidayType);
                }
            }
        }

        private void cntxtMnuStrHolidayTypes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

       

        /// <summary>
        /// Starts loading the tables in the background when active is true; false does nothing.
        /// </summary>
        public void Activate(bool active)
        {
            if (active == true)
            {
                // Tag stays "busy" until UpdateDataTableCompleted resets it.
                this.Tag = "busy";
           
            StartProgress();
            StructBackgroundParameter param = new StructBackgroundParameter();
            param.enumCommand = EnumDefineHolidaysCommand.UpdateDataTables;
            param.objData = null;
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy with an
            // earlier load.
            backgroundWorker.RunWorkerAsync(param);
            }

        }
        
       

        /// <summary>
        /// Resets the bar to a maximum of 10 and starts its animation, marshalling to the UI thread
        /// first when called from another thread.
        /// </summary>
        private void StartProgress()
        {
            if (!InvokeRequired)
            {
                this.atsProgress.ProgressBar.Maximum = 10;
                this.atsProgress.Start(0, 500);
                
            }
            else
            {
                MethodInvoker mi = new MethodInvoker(StartProgress);
                Invoke(mi);
            }
        }
        /// <summary>
        /// Stops the animation and zeroes the bar, marshalling to the UI thread when needed.
        /// </summary>
        private void StopProgress()
        {
            if (!InvokeRequired)
            {
                this.atsProgress.Stop();
                this.atsProgress.ProgressBar.Value = 0;
                this.atsProgress.ProgressBar.Maximum = 0;
            }
            else
            {
                MethodInvoker mi = new MethodInvoker(StopProgress);
                Invoke(mi);
            }
        }
        /// <summary>
        /// Dispatches the worker result by command; errors and cancellation end here without
        /// binding the data.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            else
            {
                if (e.Cancelled)
                {
                    return;
                }
                // The result struct carries the command back from DoWork, so one completion
                // handler can serve every command.
                StructBackgroundResult result = (StructBackgroundResult)e.Result;
                switch (result.enumCommand)
                {
                    case EnumDefineHolidaysCommand.UpdateDataTables:
                        UpdateDataTableCompleted((bool)result.objData);
                        break;
                    default:
                        break;
                }
            }
        }
        
        
         /// <summary>
         /// Runs on the worker thread; the command in the argument picks the job and its outcome is
         /// returned through e.Result.
         /// </summary>
         private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            StructBackgroundParameter param = (StructBackgroundParameter)e.Argument;
            StructBackgroundResult result = new StructBackgroundResult();
            result.enumCommand = param.enumCommand;
            switch (param.enumCommand)
            {
                case EnumDefineHolidaysCommand.UpdateDataTables:
                    result.objData = UpdateDataTable();
                    break;
                
                default:
                    break;
            }

            // The result is set before the cancel check; when e.Cancel is set, the completion
            // handler returns on Cancelled without reading it.
            e.Result = result;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region Shortcuts
        /// <summary>
        /// Maps function keys to toolbar actions: F10 Save, F8 Delete, F4 Edit, F2 New and Escape
        /// Cancel, each calling the click handler only when the current state and the button's
        /// Enabled flag both allow it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Only these two message codes are handled; other messages go straight to the base
            // class.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.F10: //Save
                        if (cState.CurrentState != EnumFormState.Idle && (cState.CurrentState != EnumFormState.Cancel))
                            if (tlsbtnSave.Enabled)
                                tlsbtnSave_Click(tlsbtnSave, new EventArgs());
                        break;
                    case Keys.F8: //Delete
                        if (cState.CurrentState == EnumFormState.Idle)
                            if (tlsbtnDelete.Enabled)
                                tlsbtnDelete_Click(tlsbtnDelete, new EventArgs());
                        break;
                    case Keys.F4: //Edit
                        if (cState.CurrentState == EnumFormState.Idle)
                            if (tlsbtnEdit.Enabled)
                                tlsbtnEdit_Click(tlsbtnEdit, new EventArgs());
                        break;
                    case Keys.F2: //Add
                        if (cState.CurrentState == EnumFormState.Idle)
                            if (tlsbtnAdd.Enabled)
                                tlsbtnAdd_Click(tlsbtnAdd, new EventArgs());
                        break;
                    case Keys.Escape: //Cancel
                        if (cState.CurrentState != EnumFormState.Idle)
                            if (tlsbtnCancel.Enabled)
                                tlsbtnCancel_Click(tlsbtnCancel, new EventArgs());
                        break;

                }
            }
            // The key is still passed to the base class after any action, so other handling of
            // these keys also runs.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Ticking a weekday box marks every such weekday in the viewer as a holiday, unticking
        /// clears them; Friday, Wednesday and Thursday are wired to CheckedChanged, so
        /// ClearCheckBox reaches them and the flag stops them, while the other four are wired to
        /// Click, which programmatic changes do not raise.
        /// </summary>
        private void chkFriday_CheckedChanged(object sender, EventArgs e)
        {
            if (bClearingCheckBoxes == false)
            {
                if (this.chkFriday.Checked)
                    this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Friday);
                else
                    this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Friday);
            }
        }

        private void chkThursday_CheckedChanged(object sender, EventArgs e)
        {
            if(bClearingCheckBoxes == false)
            {

              if (this.chkThursday.Checked)
                  this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Thursday);
              else
                  this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Thursday);
            }
        }

        private void chkWednesday_CheckedChanged(object sender, EventArgs e)
        {
            if (bClearingCheckBoxes == false)
            {

                if (this.chkWednesday.Checked)
                    this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Wednesday);
                else
                    this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Wednesday);
            }

        }

        private void chkTuesday_CheckedChanged(object sender, EventArgs e)
        {
            if (bClearingCheckBoxes == false)
            {

                if (this.chkTuesday.Checked)
                    this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Tuesday);
                else
                    this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Tuesday);
            }

        }

        private void chkMonday_CheckedChanged(object sender, EventArgs e)
        {
            if (bClearingCheckBoxes == false)
            {

                if (this.chkMonday.Checked)
                    this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Monday);
                else
                    this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Monday);
            }

        }

        private void chkSunday_CheckedChanged(object sender, EventArgs e)
        {
            if (bClearingCheckBoxes == false)
            {

                if (this.chkSunday.Checked)
                    this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Sunday);
                else
                    this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Sunday);
            }

        }

        private void chkSaturday_CheckedChanged(object sender, EventArgs e)
        {
            if (bClearingCheckBoxes == false)
            {

                if (this.chkSaturday.Checked)
                    this.ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Saturday);
                else
                    this.ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Saturday);
            }
        }



    }
}
