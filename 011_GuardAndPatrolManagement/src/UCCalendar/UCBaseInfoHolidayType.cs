/*
 * Maintains holiday types, each a name and a colour, shown in a Janus grid bound to the
 * tblHolidayType table of a typed dataset. The toolbar buttons only call cState.SetState; cState
 * then raises the OnIdle, OnAddState, OnEditState, OnDeleteState, OnCancel and OnSaveState events
 * handled here, which toggle the editors and toolbar and, on save, write the pending Add, Edit or
 * Delete to the database through the table adapter inside a TransactionScope. Data is loaded by
 * Activate(true), which runs the BackgroundWorker: it fills a fresh table off the UI thread,
 * merges it into the bound table on the UI thread, and then sets the Idle state. Tag reads "busy"
 * while loading or saving and is cleared afterwards. Colours are stored in the row as dotted
 * "A.R.G.B" text.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Transactions;

using Janus.Windows.GridEX;

using Helper.Controls;
using InOutControl.Base.DataLayer;
using DSCalenderDefineTableAdapters = InOutControl.Base.DataLayer.DSCalenderDefineTableAdapters;

using General;
using System.Resources;
namespace GuardAndPatrolManagement.UCCalendar
{
    public partial class UCBaseInfoHolidayType : UserControl
    {
        /// <summary>
        /// State machine that drives every mode change; the toolbar handlers only call SetState and
        /// the matching event handler below does the work.
        /// </summary>
        private Helper.CState cState;
        /// <summary>
        /// Reads and writes tblHolidayType; Update sends every pending Added, Modified or Deleted
        /// row of the table.
        /// </summary>
        private DSCalenderDefineTableAdapters.tblHolidayTypeTableAdapter adapterHolidayType;
        /// <summary>
        /// Runs standalone queries; used here only to test whether a holiday type is referenced
        /// before it is deleted.
        /// </summary>
        private DSCalenderDefineTableAdapters.QueriesTableAdapter adpQueries;
        private Helper.MsgBox msgBox;
        private System.Resources.ResourceManager rm;

        /// <summary>
        /// Progress bar added to the status strip at start-up; it runs only while the background
        /// load is in progress.
        /// </summary>
        private AnimatedToolStripProgressBar atsProgress;
        /// <summary>
        /// Pairs each access right with the toolbar buttons it governs, so that code outside this
        /// class can hide or disable them for read-only users.
        /// </summary>
        List<KeyValuePair<CGeneral.IdentityItem, object[]>> lstAccessLogic = null;
        /// <summary>
        /// Culture name of the current thread, captured once in UpdateControlsLayout.
        /// </summary>
        string cultureName = "";
        public UCBaseInfoHolidayType()
        {
            // The designer controls must exist before InitialiseControl, which adds to stsMain and
            // hooks backgroundWorker.
            InitializeComponent();


            // InitialiseControl must run before UpdateControlsLayout, because
            // arrangeControlsWithCulture reads strings through rm; a failure in either step makes
            // the constructor throw instead of returning a half-built control.
            if (!InitialiseControl())
                throw new Exception("Error in Initialising BaseInfoHolidayType Control");

            if (!UpdateControlsLayout())
                throw new Exception("Error in Initialising BaseInfoHolidayType Control");

            #region Access Logic

            //create a logic that indicates which button or command or function in control
            //should be invisible or disable when user access is readonly.
            lstAccessLogic = new List<KeyValuePair<CGeneral.IdentityItem, object[]>>();

            // The Add, Edit and Delete buttons are the only ones listed; Save and Cancel are left
            // out of the access rules.
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.AddNew, new object[] {tlsbtnAdd}));
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Modify, new object[] { tlsbtnEdit }));
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Delete, new object[] { tlsbtnDelete }));

            #endregion
        }


        /// <summary>
        /// Creates the resource manager, message box, state machine and adapters, subscribes the
        /// six state events and the worker events, and adds the progress bar; any exception is
        /// swallowed and reported as false.
        /// </summary>
        private bool InitialiseControl()
        {
            bool bResult = true;
            try
            {
               
                    // Localised strings come from the CalenderControl resources embedded in this
                    // assembly; every caption and message below is looked up through this manager.
                    rm = new System.Resources.ResourceManager("GuardAndPatrolManagement.UCCalendar.Properties.CalenderControl", System.Reflection.Assembly.GetExecutingAssembly());
                

               
                msgBox = new Helper.MsgBox();

                cState = new Helper.CState();

                adapterHolidayType = new DSCalenderDefineTableAdapters.tblHolidayTypeTableAdapter();
                // With ClearBeforeFill set, each Fill replaces the target table's contents rather
                // than appending to them.
                adapterHolidayType.ClearBeforeFill = true;
                adpQueries = new DSCalenderDefineTableAdapters.QueriesTableAdapter();

                cState.OnIdle += new Helper.IdleStateEventHandler(cState_OnIdle);
                cState.OnAddState += new Helper.AddStateEventHandler(cState_OnAddState);
                cState.OnEditState += new Helper.EditStateEventHandler(cState_OnEditState);
                cState.OnCancel += new Helper.CancelStateEventHandler(cState_OnCancel);
                cState.OnSaveState += new Helper.SaveStateEventHandler(cState_OnSaveState);
                cState.OnDeleteState += new Helper.DeleteStateEventHandler(cState_OnDeleteState);

                atsProgress = new AnimatedToolStripProgressBar();
                atsProgress.Dock = DockStyle.Left;
                atsProgress.Step = 1;
                // Layout is suspended while the progress bar is added so the strip is laid out
                // once, with Stretch applied.
                stsMain.SuspendLayout();
                stsMain.Stretch = true;
                stsMain.Items.Add(atsProgress);
                stsMain.ResumeLayout(true);

                // DoWork runs on a pool thread and RunWorkerCompleted is raised back on the UI
                // thread, so only the completed handler may touch controls directly.
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

                
            }
            catch 
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Applies the thread's culture: right-to-left UI cultures flip the whole control, then all
        /// captions are localised; any exception returns false.
        /// </summary>
        private bool UpdateControlsLayout()
        {
            bool bResult = true;
            try
            {


                cultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

                if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    this.RightToLeft = RightToLeft.Yes;
                }
                arrangeControlsWithCulture();
            }
            catch
            {
                bResult = false;
            }
            return bResult;

           
        }

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-enters itself through Invoke,
        /// which blocks until the UI thread has started the bar.
        /// </summary>
        private void StartProgress()
        {
            if (!this.InvokeRequired)
            {

                // The maximum of 10 is the range the animation steps through, one unit at a time
                // given Step = 1 in InitialiseControl.
                atsProgress.ProgressBar.Maximum = 10;
                atsProgress.Start(0, 500);

            }
            else
            {
                
                System.Windows.Forms.MethodInvoker MI = new System.Windows.Forms.MethodInvoker(StartProgress);
                this.Invoke(MI);
            }
        }
        /// <summary>
        /// Mirror of StartProgress, also marshalled to the UI thread; it stops the animation and
        /// resets the bar to empty.
        /// </summary>
        private void StopProgress()
        {
            if (!this.InvokeRequired)
            {
               
                atsProgress.Stop();
                atsProgress.ProgressBar.Value = 0;
                atsProgress.ProgressBar.Maximum = 0;
            }
            else
            {
                System.Windows.Forms.MethodInvoker MI = new System.Windows.Forms.MethodInvoker(StopProgress);
                this.Invoke(MI);
            }
        }

        /// <summary>
        /// Starts the asynchronous reload; passing false does nothing. Calling it again before the
        /// previous load has completed makes RunWorkerAsync throw InvalidOperationException because
        /// the worker is still busy.
        /// </summary>
        public void Activate(bool active)
        {
            if (active)
            {

                // Marks the control busy until UpdateDataTableCompleted clears the tag.
                this.Tag = "busy";
                StartProgress();

                //Update Data Tables.
                StructBackgroundParameter structParam;
                structParam = new StructBackgroundParameter();
                // The command travels in the argument so DoWork and RunWorkerCompleted can
                // dispatch on it; UpdateDataTables is the only command handled.
                structParam.enumCommand = EnumDefineHolidaysCommand.UpdateDataTables;
                structParam.objData = null;
                backgroundWorker.RunWorkerAsync(structParam);
            }
        }

        private void UCBaseInfoHolidayType_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Delete is a two-step action: this only highlights the row and switches the toolbar to
        /// Save and Cancel, and the row is removed when Save is pressed.
        /// </summary>
        private void cState_OnDeleteState()
        {
            updateTlstrOnDelete();
            updateControlsOnDeleteState();
            

        }
        /// <summary>
        /// Writes the pending change, choosing the write by cState.OldState, which the code relies
        /// on to hold the Add, Edit or Delete mode the user was in when Save was pressed.
        /// </summary>
        private void cState_OnSaveState()
        {
            this.Tag = "busy";
            err.Clear();
            bool bResult = true;
            // Any other old state leaves bResult true, so the table is accepted and the control
            // simply returns to Idle.
            switch (cState.OldState)
            {
                case Helper.EnumFormState.Add:
                    {
                        bResult = updateDSWithAdd();
                        break;
                    }
                case Helper.EnumFormState.Edit:
                    {
                        bResult = updateDSWithEdit();
                        break;
                    }
                case Helper.EnumFormState.Delete:
                    {
                        bResult = updateDSWithDelete();
                        break;

                    }
            }
            if (bResult)
            {
                // On success the table's remaining pending changes are accepted so a later
                // RejectChanges cannot undo a committed row.
                dsCalenderDefine.tblHolidayType.AcceptChanges();
                this.grdexMain.Refresh();
                cState.SetState(Helper.EnumFormState.Idle);
                err.Clear();
            }
            else
            {
                msgBox.Show(rm.GetString("message_operation_error"), rm.GetString("error_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the in-memory change is rolled back, for instance an added row is
                // removed again, and the control returns to the mode it was in so the user can
                // correct the input and save again.
                dsCalenderDefine.tblHolidayType.RejectChanges();
                cState.SetState(cState.OldState);
            }
            this.Tag = "";
        }

        /// <summary>
        /// Validates the name in the text box against the loaded rows. Empty or blank text returns
        /// false. Names are compared after trimming, case-sensitively, and the first match wins.
        /// </summary>
        private bool IsNameAvailable(Helper.EnumFormState state, int HolidayCode)
        {
            bool bResult = false;
            err.Clear();
            if (txtHolidayType.Text.Trim() == "")
            {
                bResult = false;
            }
            else
            {
                string cName = txtHolidayType.Text.Trim();
                bool bNameExists = false;
                int oldHolidayCode=-1 ;

                foreach (DSCalenderDefine.tblHolidayTypeRow dr in dsCalenderDefine.tblHolidayType.Rows)
                {
                    if (dr.HoliDayName.Trim() == cName)
                    {
                        bNameExists = true;
                        oldHolidayCode = dr.HoliDayTypeCode;
                        break;
                    }
                }
                // When editing, a match is fine only if it is the row being edited: renaming code
                // 3 to its own current name returns true, while taking a name held by code 5
                // returns false.
                if (bNameExists && state == Helper.EnumFormState.Edit)
                {
                    if (HolidayCode == oldHolidayCode)
                        bResult = true;
                    else
                        bResult = false;

                }
                else
                {
                    // In Add mode, or when no row has the name, the error text is set on the text
                    // box and the result is true only if no row already holds the name, so adding
                    // an existing name returns false.
                    err.SetError(txtHolidayType, rm.GetString("msg_name"));
                    bResult = !bNameExists;

                }

            }
            return bResult;
        }


        /// <summary>
        /// Discards every uncommitted change in the table, including an added row, and goes back to
        /// Idle.
        /// </summary>
        private void cState_OnCancel()
        {
            this.Tag = "";
            clearControls();
            dsCalenderDefine.tblHolidayType.RejectChanges();
            grdexMain.Refresh();
            cState.SetState(Helper.EnumFormState.Idle);
        }
        /// <summary>
        /// Fills the editors from the selected row so the user starts from its current name and
        /// colour.
        /// </summary>
        private void cState_OnEditState()
        {
            updateTlstrOnEdite();        
            updateControlsOnEditState();
            updateControlsWithCurrentRowChange(getCurrentRow());


        }
        /// <summary>
        /// Add starts from empty editors, with the colour reset to gray.
        /// </summary>
        private void cState_OnAddState()
        {
            clearControls();
            updateControlsOnEditState();
            updateTlstrOnEdite();
            

        }
        /// <summary>
        /// Editors are cleared and then refilled from the selected row, so after a save or cancel
        /// they show the grid's current record.
        /// </summary>
        private void cState_OnIdle()
        {
            clearControls();
            updateControlsOnIdle();
            updateTlstrOnIdle();
            updateControlsWithCurrentRowChange(getCurrentRow());
        }

        /// <summary>
        /// Cancelling the dialog leaves the previous colour; the dialog is limited to solid colours
        /// without the custom-colour panel.
        /// </summary>
        private void btnShowColorDialog_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                picBoxColor.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Localises captions; the grid columns are looked up by their dataset column names, which
        /// must match the grid layout. The name column and the label share the lbl_holidaytypecode
        /// string.
        /// </summary>
        private void arrangeControlsWithCulture()
        {
            // For right-to-left UI cultures the editor row is anchored top-right so it sits on the
            // reading side.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                tableLayoutPanelMain.Anchor = AnchorStyles.Top | AnchorStyles.Right;

                        lblHolidayType.Text = rm.GetString("lbl_holidaytypecode");
                        

                        grdexMain.RootTable.Columns["HoliDayTypeCode"].Caption = rm.GetString("grd_holidaytypecode");
                        grdexMain.RootTable.Columns["HoliDayName"].Caption = rm.GetString("lbl_holidaytypecode");
                        grdexMain.RootTable.Columns["HoliDayColor"].Caption = rm.GetString("lbl_holidaytypecolor");

                        tlsbtnAdd.Text = rm.GetString("btnNew");
                        tlsbtnAdd.ToolTipText = rm.GetString("New");
                        tlsbtnCancel.Text = rm.GetString("toolstrip_cancel");
                        tlsbtnDelete.Text = rm.GetString("toolstrip_delete");
                        tlsbtnEdit.Text = rm.GetString("toolstrip_edit");
                        tlsbtnSave.Text = rm.GetString("toolstrip_save");
                        btnShowColorDialog.Text = rm.GetString("lbl_holidaytypecolor");
        }

        private string getStrColor()
        {
            string retn = "";
            retn = picBoxColor.BackColor.A.ToString() + "." + picBoxColor.BackColor.R.ToString() + "." + picBoxColor.BackColor.G.ToString() + "." + picBoxColor.BackColor.B.ToString();
            return retn;
        }

        private System.Drawing.Color getColor(string strColor)
        {
            Color retn = new Color();

            byte a;
            byte r;
            byte g;
            byte b;

            object[] strArrColor = strColor.Split('.');
            a = Convert.ToByte(strArrColor[0]);
            r = Convert.ToByte(strArrColor[1]);
            g = Convert.ToByte(strArrColor[2]);
            b = Convert.ToByte(strArrColor[3]);


            retn = System.Drawing.Color.FromArgb(a, r, g, b);
            return retn;
        }

        /// <summary>
        /// Validates the new name against the selected record's code, copies the editors into that
        /// row and sends the change. No selected record returns true without writing anything.
        /// </summary>
        private bool updateDSWithEdit()
        {
            bool bResult = true;
            GridEXRow row = grdexMain.GetRow();
            if (row != null && row.RowType == RowType.Record)
            {
                int Code = Convert.ToInt32(row.Cells["HoliDayTypeCode"].Value);
                 
                bResult = IsNameAvailable(Helper.EnumFormState.Edit,Code);
                if (!bResult)
                    return bResult;
                updateCurrentRowWithControls();
                    // The adapter update runs inside a TransactionScope and commits only when
                    // Complete is reached; any exception returns false and the caller rejects the
                    // change.
                    using (TransactionScope ts = new TransactionScope())
                    {
                        try
                        {
                            adapterHolidayType.Update(dsCalenderDefine.tblHolidayType);
                            ts.Complete();
                        }
                        catch (Exception)
                        {
                            bResult = false;
                        }
                    }
            }
            return bResult;
        }

        /// <summary>
        /// Removes the selected holiday type unless a calendar still uses it.
        /// </summary>
        private bool updateDSWithDelete()
        {
            bool bResult = true;
            GridEXRow row = grdexMain.GetRow();
            if (row != null && row.RowType == RowType.Record)
            {
                int Code = (int)row.Cells["HoliDayTypeCode"].Value;
               // A non-null, non-DBNull result means a calendar refers to this type; the user is
               // warned and true is returned so the save path ends in Idle with nothing deleted.
               object Holiday= adpQueries.SelectCalendarCodeUsesHoliday((byte?)Code);
               if (Holiday != null && Holiday!=DBNull.Value)
               {
                   msgBox.Show(rm.GetString("message_holiday_is_inuse"), rm.GetString("message_attention"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   return true;
               }
                // Delete only marks the row; the adapter Update below issues the database delete.
                getCurrentRow().Delete();
                    using (TransactionScope ts = new TransactionScope())
                    {
                        try
                        {
                            adapterHolidayType.Update(dsCalenderDefine.tblHolidayType);
                            ts.Complete();
                        }
                        catch (Exception)
                        {
                            bResult = false;
                        }
                    }
            }
            return bResult;
        }

        /// <summary>
        /// Validates the name, appends a new row built from the editors and sends it to the
        /// database.
        /// </summary>
        private bool updateDSWithAdd()
        {
            bool bResult = true;
            // The code stays -1 when no record row is selected. In Add state IsNameAvailable does not
            // use the code.
            int Code=-1;
            GridEXRow row = grdexMain.GetRow();
            if (row != null && row.RowType == RowType.Record)
                Code = Convert.ToInt32(row.Cells["HoliDayTypeCode"].Value);
            bResult = IsNameAvailable(Helper.EnumFormState.Add, Code);
            if (!bResult)
                return bResult;
            // The new row is added to the table before Update, so a failed update leaves it
            // pending until the caller's RejectChanges removes it.
            updateCurrentRowWithControls();
                using (TransactionScope ts = new TransactionScope())
                {
                    try
                    {
                        adapterHolidayType.Update(dsCalenderDefine.tblHolidayType);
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
        /// Gray is the default colour a new type gets when the user never opens the colour dialog.
        /// </summary>
        private void clearControls()
        {
            txtHolidayType.Clear();
            picBoxColor.BackColor = Color.Gray;
        }

        /// <summary>
        /// Shared by Add and Edit: enables the editors and locks the grid so the selection, which
        /// getCurrentRow reads at save time, cannot move while editing. Only in Edit mode is the
        /// row being changed painted red.
        /// </summary>
        private void updateControlsOnEditState()
        {
            if (cState.CurrentState == Helper.EnumFormState.Edit)
            {
                GridEXRow row = grdexMain.GetRow();
                if (row != null && row.RowType == RowType.Record)
                {
                    GridEXFormatStyle rw = new GridEXFormatStyle();
                    rw.BackColor = Color.Red;
                    row.RowStyle = rw;
                }
            }
            txtHolidayType.Enabled = true;
            btnShowColorDialog.Enabled = true;
            picBoxColor.Enabled = false;
            grdexMain.Enabled = false;

        }
        /// <summary>
        /// With no record row selected there is nothing to delete, so the state falls straight back
        /// to Idle.
        /// </summary>
        private void updateControlsOnDeleteState()
        {
            GridEXRow row = grdexMain.GetRow();
            if (row != null && row.RowType == RowType.Record)
            {
                GridEXFormatStyle rw = new GridEXFormatStyle();
                rw.BackColor = Color.Red;
                row.RowStyle = rw;
                grdexMain.Enabled = false;
            }
            else
                cState.SetState(Helper.EnumFormState.Idle);


        }


        /// <summary>
        /// Idle is read-only: the editors are locked and the grid is enabled for browsing.
        /// </summary>
        private void updateControlsOnIdle()
        {

            txtHolidayType.Enabled = false;
            btnShowColorDialog.Enabled = false;
            picBoxColor.Enabled = true;
            grdexMain.Enabled = true;

        }

        /// <summary>
        /// With an empty table only Add is offered, since Edit and Delete need a row.
        /// </summary>
        private void updateTlstrOnIdle()
        {
            if (dsCalenderDefine.tblHolidayType.Rows.Count > 0)
            {
                tlsbtnAdd.Enabled = true;
                tlsbtnDelete.Enabled = true;

                tlsbtnEdit.Enabled = true;
                tlsbtnSave.Enabled = false;
                tlsbtnCancel.Enabled = false;
            }
            else
            {
                tlsbtnAdd.Enabled = true;
                tlsbtnCancel.Enabled = false;
                tlsbtnEdit.Enabled = false;
                tlsbtnSave.Enabled = false;
                tlsbtnDelete.Enabled = false;

            } 
        }
        /// <summary>
        /// Add and Edit share this layout: only Save and Cancel are available until the change is
        /// finished.
        /// </summary>
        private void updateTlstrOnEdite()
        {
            tlsbtnAdd.Enabled = false;
            tlsbtnCancel.Enabled = true;
            tlsbtnEdit.Enabled = false;
            tlsbtnSave.Enabled = true;
            tlsbtnDelete.Enabled = false;

        }
        private void updateTlstrOnDelete()
        {
            tlsbtnAdd.Enabled = false;
            tlsbtnCancel.Enabled = true;
            tlsbtnEdit.Enabled = false;
            tlsbtnSave.Enabled = true;
            tlsbtnDelete.Enabled = false;

        }

        /// <summary>
        /// A null row, as when the table is empty, leaves the editors untouched.
        /// </summary>
        private void updateControlsWithCurrentRowChange(DSCalenderDefine.tblHolidayTypeRow drHolidayType)
        {

            if (drHolidayType != null)
            {
                txtHolidayType.Text = drHolidayType.HoliDayName;
                string strColor = drHolidayType.HoliDayColor;

                picBoxColor.BackColor = getColor(strColor);
            }
        }



          /// <summary>
          /// Copies the editors into the dataset by cState.OldState: Add appends a new row, Edit
          /// overwrites the current row in place. The name is stored as typed, untrimmed, even
          /// though validation compared trimmed text.
          /// </summary>
          private void updateCurrentRowWithControls()
        {
            if (cState.OldState == Helper.EnumFormState.Add)
            {
                DSCalenderDefine.tblHolidayTypeRow newHoliTypeRow = dsCalenderDefine.tblHolidayType.NewtblHolidayTypeRow();

                if (newHoliTypeRow != null)
                {
                    newHoliTypeRow.HoliDayColor = getStrColor();
                    newHoliTypeRow.HoliDayName = txtHolidayType.Text;
                    dsCalenderDefine.tblHolidayType.AddtblHolidayTypeRow(newHoliTypeRow);
                }
            }
            else if (cState.OldState == Helper.EnumFormState.Edit)
            {

                DSCalenderDefine.tblHolidayTypeRow currentRow = getCurrentRow();
                if (currentRow != null)
                {
                    currentRow.HoliDayColor = getStrColor();
                    currentRow.HoliDayName = txtHolidayType.Text;

                }
            }
        }

          /// <summary>
          /// Returns the typed row behind the grid's current row, or null when either the table or
          /// the grid has no rows; the cast assumes the current grid row is bound to a data row.
          /// </summary>
          private DSCalenderDefine.tblHolidayTypeRow getCurrentRow()
          {

              if (dsCalenderDefine.tblHolidayType.Rows.Count > 0 && grdexMain.RowCount > 0)
              {
                  DataRowView dr = (DataRowView)grdexMain.GetRow().DataRow;
                  DSCalenderDefine.tblHolidayTypeRow drHolidayType = (DSCalenderDefine.tblHolidayTypeRow)dr.Row;
                  return drHolidayType;
              }
              else
              {
                  return null;
              }
          }



        #region EventRoutin
        private void tlsbtnAdd_Click(object sender, EventArgs e)
        {
            cState.SetState(Helper.EnumFormState.Add);
        }

        private void tlsbtnEdit_Click(object sender, EventArgs e)
        {
            cState.SetState(Helper.EnumFormState.Edit);
        }

        private void tlsbtnCancel_Click(object sender, EventArgs e)
        {
            cState.SetState(Helper.EnumFormState.Cancel);
        }

        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
            cState.SetState(Helper.EnumFormState.Save);
        }
        /// <summary>
        /// Keeps the editors in step with the grid selection while browsing.
        /// </summary>
        private void grdexMain_SelectionChanged(object sender, EventArgs e)
        {
            DSCalenderDefine.tblHolidayTypeRow drHolidayType = getCurrentRow();

            if (grdexMain.RowCount > 0)
                updateControlsWithCurrentRowChange(drHolidayType);
        }
        /// <summary>
        /// Runs on the worker thread. Filling a separate table keeps the database call off the UI
        /// thread; only the Clear and Merge into the bound table are marshalled through Invoke,
        /// which blocks until they finish. Any exception returns false.
        /// </summary>
        private bool UpdateDataTable()
        {
            bool bResult = true;
            try
            {
                DSCalenderDefine.tblHolidayTypeDataTable tblLoaded = new DSCalenderDefine.tblHolidayTypeDataTable();
                adapterHolidayType.Fill(tblLoaded);
                this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    dsCalenderDefine.tblHolidayType.Clear();
                    dsCalenderDefine.tblHolidayType.Merge(tblLoaded);
                }));
           }
            catch
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Runs on the UI thread. A successful load switches to Idle, which sets the editors and
        /// toolbar from the new rows; after a failed load the state is left unchanged. The progress
        /// bar and busy tag are reset in both cases.
        /// </summary>
        void UpdateDataTableCompleted(bool bResult)
        {

            if (bResult)
            {
                cState.SetState(Helper.EnumFormState.Idle);
            }

            StopProgress();

            this.Tag = "";
        }
        /// <summary>
        /// The early returns are needed because reading e.Result after the work threw raises an
        /// exception.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Indicates Something Error During Progress
            if (e.Error != null)
            {
                return;
            }
            // Indicates Operation Has Been Cancelled
            if (e.Cancelled == true)
            {
                return;
            }

            StructBackgroundResult structResult;
            // The result carries the command back so the right completion routine runs.
            structResult = (StructBackgroundResult)e.Result;
            EnumDefineHolidaysCommand enumCommand;
            enumCommand = structResult.enumCommand;

            switch (enumCommand)
            {
                case EnumDefineHolidaysCommand.UpdateDataTables:
                    {
                        UpdateDataTableCompleted((bool)structResult.objData);
                        break;
                    }
            }
        }

        /// <summary>
        /// The result is assigned before the cancellation check, and only the UpdateDataTables
        /// command does any work.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Get The BackGroundWorker From Sender.
            BackgroundWorker worker = sender as BackgroundWorker;

            StructBackgroundParameter structParam;
            structParam = (StructBackgroundParameter)e.Argument;

            StructBackgroundResult structResult;
            structResult = new StructBackgroundResult();
            structResult.enumCommand = structParam.enumCommand;

            switch (structParam.enumCommand)
            {
                case EnumDefineHolidaysCommand.UpdateDataTables:
                    {
                        structResult.objData = UpdateDataTable();
                        break;
                    }
            }

            //Set Out Parameters.
            e.Result = structResult;

            //Next two lines shows how to Cancel BackgroundWorker Operation
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Only marks the row for deletion; the delete happens when Save is pressed.
        /// </summary>
        private void tlsbtnDelete_Click(object sender, EventArgs e)
        {
            cState.SetState(Helper.EnumFormState.Delete);
        }
    }
}
