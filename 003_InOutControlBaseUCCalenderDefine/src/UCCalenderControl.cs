/*
 * Hosts a calendar editor made of a grid of calendars bound to a typed DataSet, a detail panel
 * (name, description, holiday type, weekday check boxes) and an embedded holiday viewer. Activate
 * starts a BackgroundWorker that loads holidays, calendars and holiday types into a separate
 * DataSet and merges it into the bound one on the UI thread; the completion step then binds the
 * grid and combo and goes idle. Toolbar buttons and function keys only request states from cState,
 * and its add, edit, delete, save, cancel and idle events do the work of enabling controls,
 * staging row changes and writing them back. Saves send the calendar and holiday tables through
 * their table adapters inside one TransactionScope. The current calendar comes from the grid's
 * selected row, except around an add, when the staged row's code kept in calenderCodeAdding is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Transactions;
using System.Threading;
using General;
using InOutControl;
using InOutControl.Base.DataLayer;
using Helper;
using InOutControl.Base.BusinessLayer;
using LicenseManager;

namespace InOutControl.Base.UCCalenderDefine
{
    public partial class UCCalenderControl : UserControl
    {
        /// <summary>
        /// Pairs each permission kind with the toolbar buttons it governs. It is built once in the
        /// constructor and applied again on every return to idle.
        /// </summary>
        List<KeyValuePair<CGeneral.IdentityItem, object[]>> lstAccessLogic = null;

        /// <summary>
        /// Thread culture name captured at initialisation; findHolidayRow compares it with "en-US".
        /// </summary>
        private string cultureName;
        private Argb defaultColor;
        /// <summary>
        /// State machine behind the whole control. SetState raises the matching event handled
        /// below, and the OldState and CurrentState pair decides which row, layout and save path
        /// apply.
        /// </summary>
        private CState cState;
        /// <summary>
        /// Adapters for the calendar, holiday and holiday-type tables plus a query adapter, all
        /// created in defControls. They fill the DataSet and write calendar and holiday changes
        /// back.
        /// </summary>
        private DataLayer.DSCalenderDefineTableAdapters.tblCalendarTableAdapter adapterCalender;
        private DataLayer.DSCalenderDefineTableAdapters.tblHoliDaysTableAdapter adapterHolidays;
        private DataLayer.DSCalenderDefineTableAdapters.tblHolidayTypeTableAdapter adapterHolidayType;
        private DataLayer.DSCalenderDefineTableAdapters.QueriesTableAdapter adpQuery;
        /// <summary>
        /// Source of every caption and message. GetString resolves against the current UI culture.
        /// </summary>
        private System.Resources.ResourceManager rm;
        private MsgBox msgBox;
        /// <summary>
        /// CalendarCode of the row staged by cState_OnAddState, or -1 when nothing is being added.
        /// A grid selection change in idle resets it. getCurrentDRCalender and
        /// getCurrentDRCalenderCalenderCode read it while the state is add or the state just after
        /// add.
        /// </summary>
        private int calenderCodeAdding = -1;
        /// <summary>
        /// Raised while ClearCheckBox unticks the weekday boxes so their CheckedChanged handlers
        /// skip the viewer. Without it, each box that was ticked would ask the viewer to clear that
        /// weekday's vacations.
        /// </summary>
        private bool bClearingCheckBoxes = false;
        /// <summary>
        /// Progress bar added to the status strip at run time; StartProgress and StopProgress drive
        /// it around the background load.
        /// </summary>
        private Helper.Controls.AnimatedToolStripProgressBar atsProgress;
        /// <summary>
        /// Designer controls come first, then wiring and captions. Either step failing throws, so
        /// no half-initialised control is returned.
        /// </summary>
        public UCCalenderControl()
        {
            InitializeComponent();
            
            // Must precede UpdateControlLayout, because arrangeControlsByCulture reads the
            // resource manager that InitialiseControl creates.
            bool bResult = InitialiseControl();
            if (!bResult)
                throw new Exception("Error in Initialising CalendarControl");
            bResult = UpdateControlLayout();
            if (!bResult)
                throw new Exception("Error in updating CalendarControl Layout");
           
            lstAccessLogic = new List<KeyValuePair<CGeneral.IdentityItem, object[]>>();
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Add, new object[] { tlsbtnAdd }));
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Update, new object[] { tlsbtnEdit }));
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Delete, new object[] { tlsbtnDelete }));
            // Access rules go last, once the buttons exist. cState_OnIdle repeats this call
            // because tlstrbtnOnIdleState re-enables Add, Edit and Delete each time the control
            // goes idle.
            InOutControl.Base.BusinessLayer.CommonData.cAccessLevel.ApplyAccessLevel(lstAccessLogic, "Calendar");
        }

        /// <summary>
        /// Creates the helpers, the state machine, the DataSet and adapters (through defControls)
        /// and the progress bar, then subscribes to worker and viewer events. Any exception is
        /// swallowed and reported as false so the constructor can throw its own error.
        /// </summary>
        private bool InitialiseControl()
        {
            bool bResult = true;
            try
            {
                defaultColor = new Argb(Color.Gray.A, Color.Gray.R, Color.Gray.G, Color.Gray.B);
                string s = Argb.ToString(defaultColor);
                msgBox = new MsgBox();
                rm = new System.Resources.ResourceManager("InOutControl.Base.UCCalenderDefine.Properties.CalenderControl", System.Reflection.Assembly.GetExecutingAssembly());
                cultureName = Thread.CurrentThread.CurrentCulture.Name;
                // Replaces the designer-created DataSet instance with a new one. The grid's
                // designer binding still refers to the earlier instance until
                // UpdateDataTableCompleted rebinds it to this field.
                defControls();
                atsProgress = new Helper.Controls.AnimatedToolStripProgressBar();
                atsProgress.Dock = System.Windows.Forms.DockStyle.Left;
                atsProgress.Step = 1;
                // Layout is suspended while the bar is inserted, so the strip lays out once with
                // the bar docked left.
                stsMain.SuspendLayout();
                stsMain.Stretch = true;
                stsMain.Items.Add(atsProgress);
                stsMain.ResumeLayout(true);
                // The worker's handlers are attached here, not in the designer, and Activate
                // depends on them being in place.
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                // Clicks on the viewer's holiday grid are watched so that, in idle, the combo can
                // show the clicked day's holiday type.
                ucHolidaysViewer.gridHoliday.CellClick += new DataGridViewCellEventHandler(gridHoliday_CellClick);
                // Moving the viewer to another year unticks every weekday box through
                // ClearCheckBox, without changing the viewer's holidays.
                ucHolidaysViewer.EventNextYear += new YearChangedDelegate(ucHolidaysViewer_EventNextYear);
                ucHolidaysViewer.EventPreviousYear += new YearChangedDelegate(ucHolidaysViewer_EventPreviousYear);
            }
            catch(Exception )
            {
                bResult = false;
            }
            return bResult;
        }

        void ucHolidaysViewer_EventPreviousYear(int nYear)
        {
            ClearCheckBox();
        }

        void ucHolidaysViewer_EventNextYear(int nYear)
        {
            ClearCheckBox();
        }

        /// <summary>
        /// Unticks all seven weekday boxes with bClearingCheckBoxes raised, so only the boxes
        /// change and the viewer's vacations stay as they are.
        /// </summary>
        void ClearCheckBox()
        {
            bClearingCheckBoxes = true;
            this.chkFriday.Checked = false;
            this.chkMonday.Checked = false;
            this.chkTuesday.Checked = false;
            this.chkWednesday.Checked = false;
            this.chkThursday.Checked = false;
            this.chkSaturday.Checked = false;
            this.chkSunday.Checked = false;
            bClearingCheckBoxes = false;
        }

        /// <summary>
        /// Only in idle: clicking a day selects its holiday type in the combo. A -1 from the viewer
        /// means the day has no holiday, and the combo then keeps its value. Setting SelectedValue
        /// raises cmbHolidayType_SelectedValueChanged, which recolours the colour box.
        /// </summary>
        void gridHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(cState.CurrentState == EnumFormState.esIdle)
            {
                int nHolidayCode = ucHolidaysViewer.GetSelectedDayHolidayCode();
                if (nHolidayCode != -1)
                {
                    cmbHolidayType.SelectedValue = nHolidayCode;
                }
            }
        }

        /// <summary>
        /// Switches to right-to-left when the UI culture's text runs right-to-left, then localises
        /// the captions. Any exception returns false, for example when a named grid column is
        /// absent from the layout.
        /// </summary>
        private bool UpdateControlLayout()
        {
            bool bResult = true;
            try
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    this.RightToLeft = RightToLeft.Yes;
                }
                arrangeControlsByCulture();
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Every caption comes from rm. The weekday boxes use their control Name as the resource
        /// key (for example "chkFriday"), so renaming a box changes which resource is looked up.
        /// The grid captions need CalendarCode, CalendarName and Description columns in the layout.
        /// </summary>
        private void arrangeControlsByCulture()
        {
            lblCalenderName.Text = rm.GetString("lbl_calendername");
            lblDescription.Text = rm.GetString("lbl_calenderdescription");
            lblHolidayTypeCode.Text = rm.GetString("lbl_holidaytypecode");
            lblHolidayTypeColor.Text = rm.GetString("lbl_holidaytypecolor");

            grdexMain.RootTable.Columns["CalendarCode"].Caption = rm.GetString("grd_calendercode");
            grdexMain.RootTable.Columns["CalendarName"].Caption = rm.GetString("grd_calendername");
            grdexMain.RootTable.Columns["Description"].Caption = rm.GetString("grd_decsription");
            grpCalenderDefine.Text = rm.GetString("grp_calenderdefinition");

            tlsbtnAdd.Text = rm.GetString("toolstrip_add");
            tlsbtnCancel.Text = rm.GetString("toolstrip_cancel");
            tlsbtnDelete.Text = rm.GetString("toolstrip_delete");
            tlsbtnEdit.Text = rm.GetString("toolstrip_edit");
            tlsbtnSave.Text = rm.GetString("toolstrip_save");

            chkFriday.Text = rm.GetString(chkFriday.Name);
            chkMonday.Text = rm.GetString(chkMonday.Name);
            chkSaturday.Text = rm.GetString(chkSaturday.Name);
            chkSunday.Text = rm.GetString(chkSunday.Name);
            chkThursday.Text = rm.GetString(chkThursday.Name);
            chkTuesday.Text = rm.GetString(chkTuesday.Name);
            chkWednesday.Text = rm.GetString(chkWednesday.Name);
        }

        /// <summary>
        /// Blanks name and description and removes error marks. The holiday-type selection is
        /// cleared only outside idle, so in idle it keeps its value.
        /// </summary>
        private void clearControls()
        {
            if (cState.CurrentState != EnumFormState.esIdle)
                cmbHolidayType.SelectedItem = null;            
            txtCAlenderDesc.Text = "";
            txtCalenderName.Text = "";
               
            errorProvider1.Clear();
        }

        /// <summary>
        /// Edit layout: the fields and weekday boxes are enabled and the grid is disabled, so the
        /// selected calendar cannot change mid-edit. When types exist, the first one is selected
        /// and the change handler is called directly. That call updates the colour box and viewer
        /// even when the index was already 0 and no change event fires.
        /// </summary>
        private void updateControlsOnEditeState()
        {
            grpCalenderDefine.Enabled = true;
            txtCAlenderDesc.Enabled = true;
            txtCalenderName.Enabled = true;
            cmbHolidayType.Enabled = true;
            picBoxColor.Enabled = false;
            grdexMain.Enabled = false;
            EnableCheckBoxes();
            if (dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                cmbHolidayType.SelectedIndex = 0;
                cmbHolidayType_SelectedValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Add layout, like the edit layout except that the colour box stays enabled, the
        /// description is blanked and the combo is deselected with -1. Day clicks in the viewer are
        /// also allowed.
        /// </summary>
        private void updateControlsOnAddState()
        {
            grpCalenderDefine.Enabled = true;
            txtCAlenderDesc.Enabled = true;
            txtCalenderName.Enabled = true;
            cmbHolidayType.Enabled = true;
            picBoxColor.Enabled = true;
            txtCAlenderDesc.Text = "";
            cmbHolidayType.SelectedIndex = -1;
            grdexMain.Enabled = false;
            EnableCheckBoxes();
            ucHolidaysViewer.CellClickEnabled = true;
        }

        /// <summary>
        /// Idle layout: inputs off, grid enabled and focused, weekday boxes off, viewer cells not
        /// clickable. Setting the combo to null leaves the colour box as it was, because the change
        /// handler ignores a null value.
        /// </summary>
        private void updateControlsOnIdle()
        {
            txtCalenderName.Enabled = false;
            cmbHolidayType.Enabled = false;
            txtCAlenderDesc.Enabled = false;
            txtCAlenderDesc.Text = "";
            cmbHolidayType.SelectedItem = null;
            grdexMain.Enabled = true;
            grdexMain.Focus();
            DisableCheckBoxes();
            ucHolidaysViewer.CellClickEnabled = false;
            
        }

        /// <summary>
        /// Toolbar while adding, editing or deleting: only Save and Cancel can be pressed.
        /// </summary>
        private void tlstrbtnOnEditState()
        {
            tlsbtnSave.Enabled = true;
            tlsbtnEdit.Enabled = false;
            tlsbtnDelete.Enabled = false;
            tlsbtnCancel.Enabled = true;
            tlsbtnAdd.Enabled = false;
        }

        /// <summary>
        /// Weekday boxes are usable only in add and edit; the idle layout calls this.
        /// </summary>
        private void DisableCheckBoxes()
        {
            chkWednesday.Enabled = false;            
            chkFriday.Enabled = false;
            chkMonday.Enabled = false;
            chkSaturday.Enabled = false;
            chkSunday.Enabled = false;
            chkThursday.Enabled = false;            
            chkTuesday.Enabled = false;
        }

        private void EnableCheckBoxes()
        {
            chkWednesday.Enabled = true;            
            chkFriday.Enabled = true;
            chkMonday.Enabled = true;
            chkSaturday.Enabled = true;
            chkSunday.Enabled = true;
            chkThursday.Enabled = true;            
            chkTuesday.Enabled = true;            
        }

        /// <summary>
        /// Idle toolbar: Add is always on, Save and Cancel are off. Edit and Delete need at least
        /// one grid row, because both act on the selected calendar. cState_OnIdle applies the
        /// access rules after this.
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

        /// <summary>
        /// Commits a new calendar. It copies the fields into the staged row, maps and validates
        /// them, then in one transaction inserts the calendar. Inside the same transaction it gives
        /// the viewer the row's CalendarCode, has it write the year's selected holidays into
        /// tblHoliDays, and saves those. Only validateControlsOnAdd's result decides whether the
        /// write happens.
        /// </summary>
        private bool updateDSWithAdd()
        {
            bool bResult = true;

            string sCalenderName = txtCalenderName.Text;            
            string sCalenderDesc = txtCAlenderDesc.Text;
            
            int nCalenderCode = getCurrentDRCalenderCalenderCode();
            // The staged row is found by the code remembered when add began. The steps below use
            // rows1[0], so a row with calenderCodeAdding must exist when this runs.
            DSCalenderDefine.tblCalendarRow[] rows1 = (DSCalenderDefine.tblCalendarRow[])dsCalenderDefine.tblCalendar.Select(" CalendarCode = " + calenderCodeAdding);
            if (rows1.Length > 0)
            {
                rows1[0].CalendarName = txtCalenderName.Text;
                rows1[0].Description = txtCAlenderDesc.Text;
            }

            bResult = mapControlsToEntity();
            // Validate
            bResult = validateControlsOnAdd();

            if (bResult)
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    try
                    {
                        // The calendar is written before the viewer receives the row's code, so
                        // the holidays it produces carry the code the row holds after this update.
                        adapterCalender.Update(dsCalenderDefine.tblCalendar);                        
                        
                        ucHolidaysViewer.SetCurrentCalendarCode(rows1[0].CalendarCode);
                        ucHolidaysViewer.ApplySelectedHolidaysForYear();                        
                        adapterHolidays.Update(dsCalenderDefine.tblHoliDays);
                        // Without Complete the scope rolls back when it is disposed. Any exception
                        // here is caught and sets bResult to false, so the caller stays in add
                        // and the message is shown.
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        bResult = false;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Serves both add and edit. A blank name fails with no message; mapControlsToEntity has
        /// already marked the box in that case. Otherwise each other row whose trimmed name equals
        /// the current row's trimmed name shows a message and marks the name box, so two such rows
        /// give two messages.
        /// </summary>
        private bool validateControlsOnAdd()
        {
            bool bResult = true;

            if (txtCalenderName.Text.Trim() == "")
                return false;

            DSCalenderDefine.tblCalendarRow drac = getCurrentDRCalender();

            foreach (DSCalenderDefine.tblCalendarRow dracInner in dsCalenderDefine.tblCalendar.Rows)
            {
                if (dracInner.CalendarName.Trim() == drac.CalendarName.Trim() && dracInner.CalendarCode != drac.CalendarCode)
                {
                    msgBox.Show(rm.GetString("error_repeated"));
                    errorProvider1.SetError(txtCalenderName, rm.GetString("error_repeated"));
                    bResult = false;
                }
            }
            // Exact-name check with single quotes doubled for the filter (a'b becomes a''b). A
            // count above one means the row itself plus another. Example: current "Main" and
            // another row " Main " are caught by the trimmed loop above, but this check finds only
            // the current row.
            if (dsCalenderDefine.tblCalendar.Select("CalendarName = '" + drac.CalendarName.Replace("'", "''") + "'").Length > 1)
            {
                msgBox.Show(rm.GetString("error_repeated"));
                errorProvider1.SetError(txtCalenderName, rm.GetString("error_repeated"));
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Writes the trimmed name and description into the current calendar row, which is the
        /// staged row around an add and the grid's selected row otherwise. A ConstraintException
        /// raised by the DataSet on assignment becomes an error mark and false. An empty name marks
        /// the box with the text error_null.
        /// </summary>
        private bool mapControlsToEntity()
        {
            bool bResult = true;
            string sCalenderName = txtCalenderName.Text.Trim();            
            string sCalenderDesc = txtCAlenderDesc.Text.Trim();

            DSCalenderDefine.tblCalendarRow drac = getCurrentDRCalender();

            if (sCalenderName != "")
            {
                try
                {
                    drac.CalendarName = sCalenderName;                    
                    drac.Description = sCalenderDesc;
                }
                catch (ConstraintException)
                {
                    bResult = false;
                    errorProvider1.SetError(txtCalenderName, rm.GetString("error_repeated"));
                }
            }
            else
            {
                errorProvider1.SetError(txtCalenderName, "error_null");
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Maps and validates as for add, then writes calendar and holiday changes in one
        /// transaction. cState_OnSaveState has the viewer apply the year's holiday selections to
        /// tblHoliDays before calling this.
        /// </summary>
        private bool updateDSWithEdit()
        {
            bool bResult = true;

            bResult = mapControlsToEntity();
            // Validate
            bResult = validateControlsOnAdd();

            if (bResult)
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    try
                    {
                        adapterCalender.Update(dsCalenderDefine.tblCalendar);
                        adapterHolidays.Update(dsCalenderDefine.tblHoliDays);
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        bResult = false;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Writes a delete that cState_OnDeleteState staged: the calendar row is already marked
        /// deleted and the viewer's holidays cleared, so both updates send whatever those steps
        /// changed. A failure returns false with no message, and the save handler then returns to
        /// the previous state.
        /// </summary>
        private bool updateDSWithDelete()
        {
            bool bResult = true;
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    adapterCalender.Update(dsCalenderDefine.tblCalendar);
                    adapterHolidays.Update(dsCalenderDefine.tblHoliDays);
                    ts.Complete();
                }
                catch (Exception)
                {
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Creates the state machine, a fresh DataSet and the adapters, and routes each state event
        /// to its handler below. Must run before anything calls cState.SetState.
        /// </summary>
        private void defControls()
        {
            cState = new CState();
            dsCalenderDefine = new DSCalenderDefine();
            adapterCalender = new DataLayer.DSCalenderDefineTableAdapters.tblCalendarTableAdapter();
            adapterHolidays = new DataLayer.DSCalenderDefineTableAdapters.tblHoliDaysTableAdapter();
            adapterHolidayType = new DataLayer.DSCalenderDefineTableAdapters.tblHolidayTypeTableAdapter();
            adpQuery = new DataLayer.DSCalenderDefineTableAdapters.QueriesTableAdapter();

            cState.OnIdle += new IdleStateEventHandler(cState_OnIdle);
            cState.OnEditState += new EditStateEventHandler(cState_OnEditState);
            cState.OnAddState += new AddStateEventHandler(cState_OnAddState);
            cState.OnSaveState += new SaveStateEventHandler(cState_OnSaveState);
            cState.OnDeleteState += new DeleteStateEventHandler(cState_OnDeleteState);
            cState.OnCancel += new CancelStateEventHandler(cState_OnCancel);
            
        }

        /// <summary>
        /// Only clears the busy marker in Tag; tlsbtnCancel_Click restores the data.
        /// </summary>
        void cState_OnCancel()
        {
            this.Tag = "";
        }

        /// <summary>
        /// Delete is staged, not written. Coming from idle, it switches to the edit layout and
        /// toolbar. It then stops if a work group uses the calendar; otherwise it marks the row
        /// deleted and clears the viewer. Save writes the delete, and Cancel's RejectChanges brings
        /// the row back.
        /// </summary>
        void cState_OnDeleteState()
        {
            int nCalendarCode = -1;
            if (cState.OldState == EnumFormState.esIdle)
            {
                updateControlsOnEditeState();
                tlstrbtnOnEditState();
            }

            //try to find work group associated to this calendar
            //If found, do not delete it and send error to caller
            nCalendarCode = -1;
            nCalendarCode = getCurrentDRCalenderCalenderCode();
            if (nCalendarCode > -1)
            {
                // The query yields a work group name, or DBNull or null when none uses this
                // calendar. A name aborts with a message and goes idle before any row is touched.
                object objWGName = adpQuery.SelectWorkGroupUseCalendar(nCalendarCode);
                if (objWGName != System.DBNull.Value && objWGName != null)
                {
                    msgBox.Show(rm.GetString("message_workgroup") + " " + objWGName.ToString() + " " + rm.GetString("message_calendar_in_use"),
                              rm.GetString("message_delete"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cState.SetState(EnumFormState.esIdle);
                    return;
                }

                // The code comes from the selected grid row, so the Select finds that row in
                // tblCalendar.
                DSCalenderDefine.tblCalendarRow[] rows1 = (DSCalenderDefine.tblCalendarRow[])dsCalenderDefine.tblCalendar.Select("CalendarCode = " + nCalendarCode);
                rows1[0].Delete();
                ucHolidaysViewer.InEditState = true;
                ucHolidaysViewer.ClearAllHolidays();
            }
            ucHolidaysViewer.CellClickEnabled = true;
        }

        /// <summary>
        /// Tag is "busy" during the save. The work depends on OldState: add needs at least one
        /// holiday type, edit first has the viewer apply its selections, and delete only writes.
        /// Success returns to idle and reloads the viewer; failure returns to the previous state so
        /// the user can correct the data and save again.
        /// </summary>
        void cState_OnSaveState()
        {
            this.Tag = "busy";

            bool bResult = true;
            switch (cState.OldState)        
            {
                case EnumFormState.esAdd:
                    if (cmbHolidayType.Items.Count != 0)
                        bResult = updateDSWithAdd();
                    else
                    {
                        errorProvider1.SetError(cmbHolidayType, "define holiday.");
                        // Returning to add with OldState save skips the block that stages a new
                        // row, so the existing staged row is kept.
                        cState.SetState(EnumFormState.esAdd);
                        return;
                    }
                   
                    break;
                case EnumFormState.esEdit:
                    ucHolidaysViewer.ApplySelectedHolidaysForYear();
                    bResult = updateDSWithEdit();
                    break;
                case EnumFormState.esDelete:
                    bResult = updateDSWithDelete();
                    break;
            }

            if (bResult)
            {
                ucHolidaysViewer.CellClickEnabled = false;
                cState.SetState(EnumFormState.esIdle);
                // The state is already idle here, so getCurrentDRCalender returns the grid's
                // selected row, not the staged add row.
                DSCalenderDefine.tblCalendarRow row = getCurrentDRCalender();
                if (row != null)
                {
                    int nCalendarCode = row.CalendarCode;

                    // Weekday ticks are dropped and the viewer is reloaded from tblHoliDays, so it
                    // shows what was saved.
                    ClearCheckBox();
                    ucHolidaysViewer.ClearAllHolidays();
                    ucHolidaysViewer.SetHolidays(nCalendarCode);
                }

            }
            else
            {
                // SetState(OldState) re-enters the add, edit or delete handler. For add, OldState
                // is then esSave rather than idle, so no second row is staged and the existing one
                // is reused.
                cState.SetState(cState.OldState);
            }
            this.Tag = "";

        }

        /// <summary>
        /// For the edition tested here, adding stops with a message whenever a calendar row already
        /// exists. From idle, it sets the add layout and stages a new tblCalendar row holding the
        /// current (blank) name and description. The row's CalendarCode goes into
        /// calenderCodeAdding and the viewer is cleared. Nothing is written until Save runs
        /// updateDSWithAdd.
        /// </summary>
        void cState_OnAddState()
        {
            if (CommonData.enProductEdition == enProductEdition.ftCommercialRecorder)
            {
                if (dsCalenderDefine.tblCalendar.Rows.Count > 0)
                {
                    msgBox.Show(rm.GetString("msg_lite_version_calendar"), rm.GetString("grp_calenderdefinition"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cState.SetState(EnumFormState.esIdle);
                    return;
                }
            }
            if (cState.OldState == EnumFormState.esIdle)
            {
                updateControlsOnAddState();
                tlstrbtnOnEditState();                
                clearControls();

                //****** Add new row and initialize columns. ************
                DSCalenderDefine.tblCalendarRow dr = dsCalenderDefine.tblCalendar.NewtblCalendarRow();

                if (txtCalenderName.Text == "")
                {
                    try
                    {
                        txtCalenderName.Text = "";
                    }
                    catch (ConstraintException)
                    {
                        msgBox.Show(rm.GetString("error_repeated"));
                        errorProvider1.SetError(txtCalenderName, rm.GetString("error_repeated"));
                    }
                }
                dr.CalendarName = txtCalenderName.Text;
                dr.Description = txtCAlenderDesc.Text;
                // CalendarCode is read after the row joins the table, so any value the table
                // assigns on add is the one remembered.
                dsCalenderDefine.tblCalendar.AddtblCalendarRow(dr);
                calenderCodeAdding = dr.CalendarCode;
                ucHolidaysViewer.InEditState = true;
                ucHolidaysViewer.ClearAllHolidays();
            }


            // The index moves from -1 (set by updateControlsOnAddState) to 0, so the change
            // handler runs and, outside idle, hands this type's colour and code to the viewer.
            if (dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                cmbHolidayType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// For the edition tested here, editing is refused while more than one calendar exists.
        /// Otherwise the edit layout and toolbar are applied, and the viewer enters edit mode with
        /// day clicks allowed.
        /// </summary>
        void cState_OnEditState()
        {
            if (CommonData.enProductEdition == enProductEdition.ftCommercialRecorder)
            {
                if (dsCalenderDefine.tblCalendar.Rows.Count > 1)
                {
                    msgBox.Show(rm.GetString("msg_lite_version_calendar"), rm.GetString("grp_calenderdefinition"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cState.SetState(EnumFormState.esIdle);
                    return;
                }
            }
            
                updateControlsOnEditeState();
                tlstrbtnOnEditState();

            if (cState.OldState == EnumFormState.esIdle && cmbHolidayType.Items.Count != 0)
            {
                updateControlsOnEditeState();
            }
            if (dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                cmbHolidayType.SelectedItem = 0;
            }
            ucHolidaysViewer.InEditState = true;
            ucHolidaysViewer.CellClickEnabled = true;
        }

        /// <summary>
        /// Returns to browsing: idle layout and toolbar, fields cleared, then refilled from the
        /// selected grid row when the grid has rows. Access rules run after the toolbar code, so
        /// they are applied last to Add, Edit and Delete.
        /// </summary>
        void cState_OnIdle()
        {

            updateControlsOnIdle();
            tlstrbtnOnIdleState();            
            clearControls();

            if (dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                    cmbHolidayType.SelectedItem = 0;
            }

            if (grdexMain.RowCount > 0)
            {
                updateControlsWithCurrentRow();
            }

            ucHolidaysViewer.InEditState = false;

            InOutControl.Base.BusinessLayer.CommonData.cAccessLevel.ApplyAccessLevel(lstAccessLogic, "Calendar");
        }

        /// <summary>
        /// Fills the bound DataSet directly on the calling thread, without the separate DataSet and
        /// UI-thread merge that UpdateDataTable uses.
        /// </summary>
        private void fillDS()
        {
            adapterCalender.Fill(dsCalenderDefine.tblCalendar);
            adapterHolidays.Fill(dsCalenderDefine.tblHoliDays);
            adapterHolidayType.Fill(dsCalenderDefine.tblHolidayType);
        }

        /// <summary>
        /// Finds a holiday type by code and parses its HoliDayColor text with Argb.Parse. Returns
        /// null when the code is unknown or the colour text is empty, which lets callers skip
        /// colour updates.
        /// </summary>
        private Color? ConvertHolidayTypeCodeToColor(byte holiDayTypeCode)
        {
            Color? ret;
            ret = null;
            DSCalenderDefine.tblHolidayTypeRow drHoliDayType = dsCalenderDefine.tblHolidayType.FindByHoliDayTypeCode(holiDayTypeCode);

            if (drHoliDayType != null && (drHoliDayType.HoliDayColor != ""))
            {
                string s = drHoliDayType.HoliDayColor;
                if (s != "")
                {
                    ret = Argb.Parse(s);
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on the worker thread. Any exception, including one raised inside the Invoke,
        /// returns false, and UpdateDataTableCompleted then binds nothing.
        /// </summary>
        private bool UpdateDataTable()
        {
            bool bResult = true;
            try
            {
                // Holidays are filled before calendars and holiday types, into a DataSet of this
                // thread's own. The bound DataSet takes them on the UI thread, and the viewer then
                // gets it as its source.
                DSCalenderDefine dsLoaded = new DSCalenderDefine();
                adapterHolidays.Fill(dsLoaded.tblHoliDays);

                adapterCalender.Fill(dsLoaded.tblCalendar);
                adapterHolidayType.Fill(dsLoaded.tblHolidayType);

                // Invoke blocks the worker until the UI thread has merged, so the bound DataSet is
                // only changed on the UI thread.
                this.Invoke(new MethodInvoker(delegate
                {
                    // Clearing before Merge replaces rows from any earlier load instead of merging
                    // into them, so calendars since removed from the database are not kept.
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
        /// Runs on the UI thread once loading ends. On success it rebinds the grid and combo to the
        /// current DataSet, goes idle, moves to the first calendar and builds the context menu from
        /// the holiday types. The progress bar is stopped and Tag cleared whether or not loading
        /// succeeded.
        /// </summary>
        private void UpdateDataTableCompleted(bool bResult)
        {
            if (bResult)
            {
                grdexMain.DataMember = "tblCalendar";
                grdexMain.DataSource = dsCalenderDefine;

                // ValueMember and DisplayMember are set before DataSource, so the combo binds with
                // the code as its value and the name as its text.
                this.cmbHolidayType.ValueMember = "HoliDayTypeCode";
                cmbHolidayType.DisplayMember = "HoliDayName";
                cmbHolidayType.DataSource = dsCalenderDefine.tblHolidayType;
                // Processes queued window messages, such as those from the new bindings, before
                // the state change below reads the grid.
                Application.DoEvents();
                getHolidayTypeDefaultColor();
                // Going idle runs cState_OnIdle, which fills the fields from the grid's current
                // row.
                cState.SetState(EnumFormState.esIdle);
                grdexMain.MoveFirst();
                CreateContextMenu();
                int nCalendarCode = -1;
                Application.DoEvents();
                DSCalenderDefine.tblCalendarRow row = getCurrentDRCalender();
                if (row != null)
                {
                    nCalendarCode = row.CalendarCode;
                }
                if (dsCalenderDefine.tblHolidayType.Rows.Count > 0)
                {
                    cmbHolidayType.SelectedIndex = 0;
                }
            }
            StopProgress();
            this.Tag = "";
        }

        /// <summary>
        /// Refills the bound tables in the background load's order, holidays first. It always
        /// returns true; exceptions reach the caller.
        /// </summary>
        private bool updateDSWithFillTables()
        {
            bool bResult = true;
            adapterHolidays.Fill(dsCalenderDefine.tblHoliDays);

            adapterCalender.Fill(dsCalenderDefine.tblCalendar);
            adapterHolidayType.Fill(dsCalenderDefine.tblHolidayType);
            return bResult;
        }

        /// <summary>
        /// A holiday row is accepted only when its date does not format as "0001/01/01" in the
        /// current short date format. No non-deleted row may already hold the same calendar code
        /// and the exact same HoliDayDate. Deleted rows are skipped because their values cannot be
        /// read through the typed properties.
        /// </summary>
        bool validationAddtblHolidayRow(DSCalenderDefine.tblHoliDaysRow drHoliday)
        {
            bool bResult = true;
            if (drHoliday.HoliDayDate.Date.ToShortDateString() != "0001/01/01")
            {
                foreach (DSCalenderDefine.tblHoliDaysRow drOld in dsCalenderDefine.tblHoliDays.Rows)
                {
                    if (drOld.RowState != DataRowState.Deleted)
                        if (drOld.CalendarCode == drHoliday.CalendarCode && drOld.HoliDayDate == drHoliday.HoliDayDate)
                        {
                            bResult = false;
                            break;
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
        /// Marks deleted the first non-deleted holiday row with the given row's calendar code and
        /// date; break stops after that one match.
        /// </summary>
        void updatetblHolidaysWithDeleteRow(DSCalenderDefine.tblHoliDaysRow drHoliday)
        {
            foreach (DSCalenderDefine.tblHoliDaysRow drOld in dsCalenderDefine.tblHoliDays.Rows)
            {
                if (drOld.RowState != DataRowState.Deleted)
                    if (drOld.CalendarCode == drHoliday.CalendarCode && drOld.HoliDayDate == drHoliday.HoliDayDate)
                    {

                        drOld.Delete();
                        break;
                    }
            }
        }
        private void UCCalenderControl_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Refreshes only the holidays table.
        /// </summary>
        private void filltblHolidays()
        {
            adapterHolidays.Fill(dsCalenderDefine.tblHoliDays);
        }

        /// <summary>
        /// Reverse of ConvertHolidayTypeCodeToColor: formats the colour with Argb.ToString and
        /// selects the type whose HoliDayColor text equals it exactly. The first match wins, and -1
        /// means no type has that text. Stored colours must use the same text form as Argb.ToString
        /// to match.
        /// </summary>
        private int GetHolidayType(Color color)
        {
            Argb a = new Argb(color.A, color.R, color.G, color.B);

            string s = Argb.ToString(a);
            DSCalenderDefine.tblHolidayTypeRow[] rowsHoliDayType = (DSCalenderDefine.tblHolidayTypeRow[])dsCalenderDefine.tblHolidayType.Select("HoliDayColor = '" + s + "'");
            if (rowsHoliDayType.Length > 0)
            {
                int type = rowsHoliDayType[0].HoliDayTypeCode;
                return type;
            }
            return -1;
        }

        /// <summary>
        /// Rebuilds the menu with one item per live holiday type, coloured from its HoliDayColor. i
        /// counts only added items, so it always indexes the item just added: with rows A, deleted,
        /// B, item B is at index 1.
        /// </summary>
        private void CreateContextMenu()
        {
            cntxtMnuStrHolidayTypes.Items.Clear();
            cntxtMnuStrHolidayTypes.Size = new Size(10, 5);
            int i = 0;
              

            foreach (DSCalenderDefine.tblHolidayTypeRow row in dsCalenderDefine.tblHolidayType.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    cntxtMnuStrHolidayTypes.Items.Add(row.HoliDayName);
                    cntxtMnuStrHolidayTypes.Items[i].BackColor = Argb.Parse(row.HoliDayColor);
                    i++;
                }

            }

        }

        /// <summary>
        /// Scans tblHoliDays for a non-deleted row of the current calendar whose year, month and
        /// day equal those of dt. Returns the first match or null.
        /// </summary>
        private DSCalenderDefine.tblHoliDaysRow findHolidayRow(int year, int month, int day)
        {
            DateTime dt = DateTime.MinValue;
            int nCalendarCode = getCurrentDRCalenderCalenderCode();
            if (cultureName == "en-US")
            {
                dt = new DateTime(year, month, day);
            }

            foreach (DSCalenderDefine.tblHoliDaysRow row in dsCalenderDefine.tblHoliDays.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (row.HoliDayDate.Year == dt.Year &&
                        row.HoliDayDate.Month == dt.Month &&
                        row.HoliDayDate.Day == dt.Day &&
                        row.CalendarCode == nCalendarCode)
                    {
                        return row;
                    }
                }
            }
            return null;
        }        

        /// <summary>
        /// Toolbar handlers only request a state; the cState handlers above do the work.
        /// </summary>
        private void tlsbtnEdit_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.esEdit);
            getHolidayTypeDefaultColor();
        }

        private void tlsbtnDelete_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.esDelete);
        }

        /// <summary>
        /// RejectChanges undoes everything staged since the tables were last accepted, including an
        /// added or deleted calendar and holiday edits, before going idle. The viewer is then
        /// reloaded from the restored tblHoliDays for the selected calendar.
        /// </summary>
        private void tlsbtnCancel_Click(object sender, EventArgs e)
        {
            dsCalenderDefine.RejectChanges();
            cState.SetState(EnumFormState.esIdle);
            int nCalendarCode = -1;
            if (grdexMain.RowCount > 0 && cState.CurrentState == EnumFormState.esIdle)
            {
                DSCalenderDefine.tblCalendarRow row = getCurrentDRCalender();
                if (row != null)
                {
                    nCalendarCode = row.CalendarCode;
                    ucHolidaysViewer.ClearAllHolidays();
                    ucHolidaysViewer.SetHolidays(nCalendarCode);
                }
            }
        }

        /// <summary>
        /// The save handler decides from OldState whether this finishes an add, an edit or a
        /// delete.
        /// </summary>
        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.esSave);
        }

        private void tlsbtnPrint_Click(object sender, EventArgs e)
        {

        }

        private void tlsbtnAdd_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.esAdd);
        }

        /// <summary>
        /// In idle, a new selection ends any add bookkeeping, shows the row's name, description and
        /// type colour, and reloads the viewer for that calendar. In other states the grid is
        /// disabled and nothing is refreshed here.
        /// </summary>
        private void grdexMain_SelectionChanged(object sender, EventArgs e)
        {
            if (cState.CurrentState == EnumFormState.esIdle)
            {
                calenderCodeAdding = -1;
                updateControlsWithCurrentRow();
                updateControlsWithCurrentHolidayType();
                
            }
            int nCalendarCode = -1;
            if (grdexMain.RowCount > 0 && cState.CurrentState == EnumFormState.esIdle)
            {
                DSCalenderDefine.tblCalendarRow row = getCurrentDRCalender();
                if (row != null)
                {
                    nCalendarCode = row.CalendarCode;
                    ucHolidaysViewer.ClearAllHolidays();                    
                    ucHolidaysViewer.SetHolidays(nCalendarCode);
                }
            }
        }

        /// <summary>
        /// Returns the calendar being worked on. While adding, or in the state right after add such
        /// as save, that is the staged row found by calenderCodeAdding; otherwise it is the grid's
        /// current row. Once the state is idle the grid row is used even if OldState is add. An
        /// empty grid gives null.
        /// </summary>
        private DSCalenderDefine.tblCalendarRow getCurrentDRCalender()
        {
            DSCalenderDefine.tblCalendarRow ret = null;
            if (grdexMain.RowCount > 0)
            {
                if ((cState.OldState == EnumFormState.esAdd || cState.CurrentState == EnumFormState.esAdd) && cState.CurrentState != EnumFormState.esIdle)
                {
                    ret = dsCalenderDefine.tblCalendar.FindByCalendarCode(calenderCodeAdding);
                }
                else 
                {
                    DataRowView drv = (DataRowView)grdexMain.GetRow().DataRow;
                    ret = (DSCalenderDefine.tblCalendarRow)drv.Row;
                }
            }
            return ret;
        }

        /// <summary>
        /// Code-only variant that tests the states in a different order. In edit, delete or idle it
        /// reads the grid row, giving -1 on an empty grid. Only in other states does it return
        /// calenderCodeAdding, and only when add is the current or previous state. Example:
        /// CurrentState esSave with OldState esAdd gives calenderCodeAdding.
        /// </summary>
        private int getCurrentDRCalenderCalenderCode()
        {
            int nRet = -1;
            DSCalenderDefine.tblCalendarRow dr = null ;
            if (cState.CurrentState == EnumFormState.esEdit || cState.CurrentState == EnumFormState.esDelete ||
                cState.CurrentState == EnumFormState.esIdle)
            {
                if (grdexMain.RowCount > 0)
                {
                    DataRowView drv = (DataRowView)grdexMain.GetRow().DataRow;
                    dr = (DSCalenderDefine.tblCalendarRow)drv.Row;
                    nRet = dr.CalendarCode;
                }
            }
            else if (cState.OldState == EnumFormState.esAdd || cState.CurrentState == EnumFormState.esAdd)
            {
                nRet = calenderCodeAdding;
            }
            return nRet;
        }

        /// <summary>
        /// Copies name and description from the current calendar row; with no row the fields stay
        /// as they are.
        /// </summary>
        private void updateControlsWithCurrentRow()
        {
            DSCalenderDefine.tblCalendarRow dr = getCurrentDRCalender();
            if (dr != null)
            {
                txtCAlenderDesc.Text = dr.Description;
                txtCalenderName.Text = dr.CalendarName;
            }
        }
        /// <summary>
        /// Shows the selected type's colour. The value is converted to byte because the type
        /// table's key lookup takes a byte. Any value the combo offers comes from that table, so
        /// the row is found.
        /// </summary>
        private void updateControlsWithCurrentHolidayType()
        {
            int type = -1;
            if (cmbHolidayType.SelectedValue != null)
            {
                type = Convert.ToByte(cmbHolidayType.SelectedValue);
                DSCalenderDefine.tblHolidayTypeRow dr = dsCalenderDefine.tblHolidayType.FindByHoliDayTypeCode(Convert.ToByte(type));
                picBoxColor.BackColor = Argb.Parse(dr.HoliDayColor);
            }
        }

        private void getHolidayTypeDefaultColor()
        {
            if (cmbHolidayType.SelectedValue != null)
            {
                byte nHolidayTypeCode = Convert.ToByte(cmbHolidayType.SelectedValue);
                Color? color;
                color = ConvertHolidayTypeCodeToColor(nHolidayTypeCode);
            }

        }

        /// <summary>
        /// Keeps the colour box in step with the selected type. Outside idle it also gives the
        /// viewer the type's colour and code.
        /// </summary>
        private void cmbHolidayType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbHolidayType.SelectedValue != null)
            {
                byte nHolidayTypeCode = Convert.ToByte(cmbHolidayType.SelectedValue);
                Color? color;
                color = ConvertHolidayTypeCodeToColor(nHolidayTypeCode);
                if (color.HasValue)
                {
                    picBoxColor.BackColor = color.Value;
                }
                if(cState.CurrentState != EnumFormState.esIdle && color.HasValue)
                {
                    // A type with no colour is not passed to the viewer, because color is null then.
                    // This applies only outside idle.
                    ucHolidaysViewer.SetCurrentHolidayTypeData(color.Value, nHolidayTypeCode);
                }
            }
        }

        private void cntxtMnuStrHolidayTypes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Starts the asynchronous load when activated; deactivation does nothing. Tag stays "busy"
        /// until UpdateDataTableCompleted clears it. RunWorkerAsync throws
        /// InvalidOperationException while a load is still running, so a second Activate(true) must
        /// wait for the first to finish.
        /// </summary>
        public void Activate(bool active)
        {
            if (active)
            {
                this.Tag = "busy";
                StartProgress();
                StructBackgroundParameter decisionData;

                decisionData = new StructBackgroundParameter();
                decisionData.enumCommand = EnumDefineHolidaysCommand.UpdateDataTables;
                decisionData.objData = null;
                this.backgroundWorker.RunWorkerAsync(decisionData);
            }
        }

        /// <summary>
        /// Calls itself again through Invoke when reached from another thread, so the bar is only
        /// touched on the UI thread.
        /// </summary>
        private void StartProgress()
        {
            if (this.InvokeRequired == false)
            {
                atsProgress.Maximum = 10;
                atsProgress.Start(0, 500);
            }
            else
            {
                MethodInvoker mi = new MethodInvoker(StartProgress);
                this.Invoke(mi);
            }
        }

        /// <summary>
        /// Same self-marshalling pattern. Value and maximum are reset to 0 so the bar shows empty.
        /// </summary>
        private void StopProgress()
        {
            if (this.InvokeRequired == false)
            {
                atsProgress.Stop();
                atsProgress.Value = 0;
                atsProgress.Maximum = 0;
            }
            else
            {
                MethodInvoker mi = new MethodInvoker(StopProgress);
                this.Invoke(mi);
            }
        }

        /// <summary>
        /// Runs on the UI thread. An error or cancellation returns before e.Result is read, because
        /// reading Result in those cases throws. Otherwise the result is routed by its command.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
            }
            else
            {
                return;
            }
            if (e.Cancelled == true)
            // User clicked Cancel button 
            {
                return;
            }

            // The background process is complete. We need to inspect
            // our response to see if an error occurred, a cancel was
            // requested or if we completed successfully.  
            StructBackgroundResult decisionResult = (StructBackgroundResult)e.Result;
            switch (decisionResult.enumCommand)
            {
                case EnumDefineHolidaysCommand.UpdateDataTables:
                    UpdateDataTableCompleted((bool)decisionResult.objData);
                    break;
            }
        }

        /// <summary>
        /// Runs on a pool thread and only dispatches the command. UpdateDataTable does the loading
        /// and its own Invoke for UI work, and the result carries the command back so the
        /// completion handler can route it.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            // Extract the parameter
            StructBackgroundParameter decisionData = (StructBackgroundParameter)e.Argument;

            // Start the time-consuming operation
            StructBackgroundResult decisionResult;
            decisionResult = new StructBackgroundResult();
            decisionResult.enumCommand = decisionData.enumCommand;
            switch (decisionData.enumCommand)
            {
                case EnumDefineHolidaysCommand.UpdateDataTables:
                    decisionResult.objData = UpdateDataTable();
                    break;
            }
            e.Result = decisionResult;

            // If the operation was canceled by the user, 
            // set the DoWorkEventArgs.Cancel property to true.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Maps function keys to toolbar actions, each only in the matching state and only when its
        /// button is enabled, so access rules and toolbar state gate the shortcuts too. F2, F4 and
        /// F8 add, edit and delete in idle; F10 saves outside idle and saving; Escape cancels
        /// outside idle. The key always reaches the base afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 | msg.Msg == 0x0104)
            {
                switch (keyData)
                {
                    case (Keys.F10):
                        if (cState.CurrentState != EnumFormState.esIdle && cState.CurrentState != EnumFormState.esSaving)
                            if (tlsbtnSave.Enabled)
                                tlsbtnSave_Click(tlsbtnSave, new EventArgs());
                        break;
                    case (Keys.F8):
                        if (cState.CurrentState == EnumFormState.esIdle)
                            if (tlsbtnDelete.Enabled)
                                tlsbtnDelete_Click(tlsbtnDelete, new EventArgs());
                        break;
                    case (Keys.F4):
                        if (cState.CurrentState == EnumFormState.esIdle)
                            if (tlsbtnEdit.Enabled)
                                tlsbtnEdit_Click(tlsbtnEdit, new EventArgs());
                        break;
                    case (Keys.F2):
                        if (cState.CurrentState == EnumFormState.esIdle)
                            if (tlsbtnAdd.Enabled)
                                tlsbtnAdd_Click(tlsbtnAdd, new EventArgs());
                        break;
                    case (Keys.Escape):
                        if (cState.CurrentState != EnumFormState.esIdle)
                            if (tlsbtnCancel.Enabled)
                                tlsbtnCancel_Click(tlsbtnCancel, new EventArgs());
                        break;
                    case (Keys.F3):

                        break;
                    case (Keys.F9):

                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region CheckBox Event

        ///<summary>
        ///handle friday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkFriday_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking asks the viewer to mark every such weekday as vacation, and unticking clears
            // those days; bClearingCheckBoxes suppresses both during ClearCheckBox. The other six
            // weekday handlers follow the same pattern.
            if (!bClearingCheckBoxes)
            {
                // User has clicked.
                if (chkFriday.Checked)
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Friday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Friday);

            }
        }

        ///<summary>
        ///handle thursday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkThursday_CheckedChanged(object sender, EventArgs e)
        {
            // User has clicked
            if (!bClearingCheckBoxes)
            {
                if (chkThursday.Checked)
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Thursday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Thursday);
            }
        }

        ///<summary>
        ///handle Wednesday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkWednesday_CheckedChanged(object sender, EventArgs e)
        {
            // User has clicked.
            if (!bClearingCheckBoxes)
            {
                if (chkWednesday.Checked)
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Wednesday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Wednesday);
            }            
        }

        ///<summary>
        ///handle Tuesday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkTuesday_CheckedChanged(object sender, EventArgs e)
        {
            // User has clicked.
            if (!bClearingCheckBoxes)
            {
                if (chkTuesday.Checked) 
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Tuesday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Tuesday);
            }
        }

        ///<summary>
        ///handle Monday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkMonday_CheckedChanged(object sender, EventArgs e)
        {
            // User has clicked.
            if (!bClearingCheckBoxes)
            {
                if (chkMonday.Checked)
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Monday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Monday);
            }
        }

        ///<summary>
        ///handle sunday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkSunday_CheckedChanged(object sender, EventArgs e)
        {
            // User has clicked.
            if (!bClearingCheckBoxes)
            {
                if (chkSunday.Checked)
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Sunday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Sunday);
            }
        }

        ///<summary>
        ///handle saturday click event. has two purpose for user & program clicking.
        ///</summary> 
        private void chkSaturday_CheckedChanged(object sender, EventArgs e)
        {
            // User has clicked.
            if (!bClearingCheckBoxes)
            {
                // The weekday boxes only change the viewer's selection; nothing reaches
                // tblHoliDays until Save has the viewer apply its selections.
                if (chkSaturday.Checked)
                    ucHolidaysViewer.MakeTheseDaysVacation(DayOfWeek.Saturday);
                else
                    ucHolidaysViewer.ClearTheseVacation(DayOfWeek.Saturday);
            }
        }        
        #endregion

    }
}
