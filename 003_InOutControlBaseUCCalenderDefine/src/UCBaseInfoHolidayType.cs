/*
 * Manages holiday types in a grid bound to the tblHolidayType table of a typed dataset. A name box
 * and a colour swatch edit the selected row, and toolbar buttons drive a CState object whose
 * events switch the control between idle, add, edit, delete, save and cancel. Toolbar clicks only
 * call cState.SetState; the handlers wired to cState's events enable controls, paint the selected
 * row and, on save, write the table to the database through the table adapter inside a
 * TransactionScope. Activate(true) starts loading on a BackgroundWorker, whose work marshals the
 * adapter fill onto the UI thread and whose completion moves the control to idle. Tag holds "busy"
 * during loading and saving and an empty string afterwards, and colours are stored in the table as
 * dotted A.R.G.B text.
 */
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Transactions;
using Helper;
using Janus.Windows.GridEX;
using InOutControl.Base.DataLayer.DSCalenderDefineTableAdapters;
using InOutControl.Base.DataLayer;
using General;


namespace InOutControl.Base.UCCalenderDefine
{
    public partial class UCBaseInfoHolidayType : UserControl
    {
        #region members
        /// <summary>
        /// Pairs each permission kind with the toolbar buttons it governs. It is built once in the
        /// constructor and passed to ApplyAccessLevel again on every return to idle.
        /// </summary>
        private List<KeyValuePair<CGeneral.IdentityItem, object[]>> lstAccessLogic = null;
        private string cultureName = "";
        #endregion

        #region constructor
        /// <summary>
        /// Any initialisation failure is turned into an exception, so the constructor does not hand
        /// back a half-built control.
        /// </summary>
        public UCBaseInfoHolidayType()
        {
            InitializeComponent();

            // InitialiseControl must run first because it creates rm, which UpdateControlsLayout
            // reads captions from.
            bool b = InitialiseControl();
            if (!b)
                throw new Exception("Error in Initialising BaseInfoHolidayType Control");

            b = UpdateControlsLayout();
            if (!b)
                throw new Exception("Error in Initialising BaseInfoHolidayType Control");

            // Insert, Update and Delete map to the Add, Edit and Delete buttons; Save and Cancel
            // are not in the list.
            lstAccessLogic = new List<KeyValuePair<CGeneral.IdentityItem, object[]>>();
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Insert, new object[] { tlsbtnAdd }));
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Update, new object[] { tlsbtnEdit }));
            lstAccessLogic.Add(new KeyValuePair<CGeneral.IdentityItem, object[]>(CGeneral.IdentityItem.Delete, new object[] { tlsbtnDelete }));
            BusinessLayer.CommonData.cAccessLevel.ApplyAccessLevel(lstAccessLogic, "Holidays");
        }

        private bool InitialiseControl()
        {
            bool b = true;
            try
            {
                // Messages, captions and toolbar text all come from this resource set; a wrong
                // base name makes GetString throw MissingManifestResourceException.
                rm = new ResourceManager("InOutControl.Base.UCCalenderDefine.Properties.CalenderControl", Assembly.GetExecutingAssembly());
                msgBox = new MsgBox();

                cState = new CState();
                adapterHolidayType = new tblHolidayTypeTableAdapter();
                // With ClearBeforeFill, each Fill replaces the table's rows instead of appending
                // copies on a repeated Activate.
                adapterHolidayType.ClearBeforeFill = true;
                adpQueries = new QueriesTableAdapter();

                // These six handlers carry all of the state logic; the toolbar click handlers only
                // call SetState.
                cState.OnIdle += new IdleStateEventHandler(cState_OnIdle);
                cState.OnAddState += new AddStateEventHandler(cState_OnAddState);
                cState.OnEditState += new EditStateEventHandler(cState_OnEditState);
                cState.OnCancel += new CancelStateEventHandler(cState_OnCancel);
                cState.OnSaveState += new SaveStateEventHandler(cState_OnSaveState);
                cState.OnDeleteState += new DeleteStateEventHandler(cState_OnDeleteState);

                // The progress bar is created here rather than in InitializeComponent, then
                // appended to the stretched status strip.
                atsProgress = new Helper.Controls.AnimatedToolStripProgressBar();
                atsProgress.Dock = DockStyle.Left;
                atsProgress.Step = 1;
                stsMain.SuspendLayout();
                stsMain.Stretch = true;
                stsMain.Items.Add(atsProgress);
                stsMain.ResumeLayout(true);
                
                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);                
            }
            catch
            {
                // Any exception is swallowed and reported only as false, which the constructor
                // turns into its own exception.
                b = false;
            }
            return b;
        }

        private bool UpdateControlsLayout()
        {
            bool b = true;
            try
            {
                cultureName = Thread.CurrentThread.CurrentCulture.Name;

                // Only the UI culture decides the layout direction; cultureName holds the
                // formatting culture's name.
                if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    this.RightToLeft = RightToLeft.Yes;
                }

                arrangeControlsWithCulture();
            }
            catch
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Callable from any thread: off the UI thread it re-invokes itself synchronously through
        /// Invoke.
        /// </summary>
        private void StartProgress()
        {
            if (!InvokeRequired)
            {
                atsProgress.Maximum = 10;
                atsProgress.Start(0, 500);
            }
            else
            {
                MethodInvoker deleg = new MethodInvoker(StartProgress);
                this.Invoke(deleg);
            }

        }

        private void StopProgress()
        {
            if (!InvokeRequired)
            {
                atsProgress.Stop();
                atsProgress.Value = 0;  // Important
                // Value is zeroed before Maximum drops to 0, so Value never exceeds the new
                // maximum.
                atsProgress.Maximum = 0;
            }
            else
            {
                MethodInvoker deleg = new MethodInvoker(StopProgress);
                this.Invoke(deleg);
            }

        }

        /// <summary>
        /// Only true starts a reload; false does nothing. It must not be called again while the
        /// worker is still running, because RunWorkerAsync throws InvalidOperationException while
        /// the worker is busy.
        /// </summary>
        public void Activate(bool active)
        {
            if (active)
            {
                this.Tag = "busy";
                StartProgress();

                StructBackgroundParameter sParameter;
                // The command travels in the argument and comes back in the result, so DoWork and
                // RunWorkerCompleted can both dispatch on it.
                sParameter.enumCommand = EnumDefineHolidaysCommand.UpdateDataTables;
                sParameter.objData = null;

                backgroundWorker.RunWorkerAsync(sParameter);

            }
        }
        #endregion

        private void UCBaseInfoHolidayType_Load(object sender, EventArgs e)
        {
        }

        private void cState_OnDeleteState()
        {
            updateTlstrOnDelete();
            updateControlsOnDeleteState();            
        }

        private void cState_OnSaveState()
        {            
            this.Tag = "busy";

            err.Clear();
            Boolean b = true;
            // OldState is the state that Save was entered from, and it selects which write to
            // perform.
            switch (cState.OldState)
            {
                case Helper.EnumFormState.Add:
                    b = updateDSWithAdd();
                    break;
                case Helper.EnumFormState.Edit:
                    b = updateDSWithEdit();
                    break;
                case Helper.EnumFormState.Delete:
                    b = updateDSWithDelete();
                    break;
                default:
                    break;
            }
            // On success the table's changes are committed in memory and the control goes idle. On
            // failure RejectChanges undoes the row added, edited or deleted in memory, and the
            // control returns to the earlier state so the user can correct the input and save
            // again.
            if (b)
            {
                dsCalenderDefine.tblHolidayType.AcceptChanges();
                grdexMain.Refresh();
                cState.SetState(EnumFormState.Idle);
                err.Clear();               
            }
            else
            {
                msgBox.Show(rm.GetString("message_operation_error"),
                        rm.GetString("error_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                dsCalenderDefine.tblHolidayType.RejectChanges();
                cState.SetState(cState.OldState);
            }

            this.Tag = "";
        }

        /// <summary>
        /// Returns true when the typed name is acceptable, not when it is taken. The trimmed,
        /// case-sensitive comparison stops at the first matching row. Example with a row "Eid" of
        /// code 3: editing row 3 and keeping "Eid" gives true, editing row 5 to "Eid" gives false,
        /// adding "Eid" gives false, and adding " New " gives true.
        /// </summary>
        private Boolean NameIsInUse(Helper.EnumFormState state, int HolidayCode)
        {
            Boolean b = false;
            err.Clear();
            // An empty or whitespace-only name is rejected without setting an error icon.
            if (txtHolidayType.Text.Trim() == "")
            {
                b = false;
            }
            else
            {
                string hName = txtHolidayType.Text.Trim();
                Boolean nameInUse = false;
                int holidayCode = -1;

                foreach (DSCalenderDefine.tblHolidayTypeRow drHolidayType in dsCalenderDefine.tblHolidayType.Rows)
                {
                    if (drHolidayType.HoliDayName.Trim() == hName)
                    {
                        nameInUse = true;
                        holidayCode = drHolidayType.HoliDayTypeCode;
                        break;
                    }
                }

                // In Edit state a match is allowed only when it is the row being edited, so a row
                // may keep its own name.
                if ((nameInUse) && (state == EnumFormState.Edit))
                {

                    if (HolidayCode == holidayCode)
                        b = true;
                    else
                        b = false;
                }
                else
                {
                    // The error icon is set before the result is known, even for an accepted name;
                    // a successful save clears it again in cState_OnSaveState.
                    err.SetError(txtHolidayType, rm.GetString("msg_name"));
                    // False if NOT nameInUse == False
                    // True if NOT nameInUse == True
                    b = !nameInUse;
                }
            }
            return b;
        }

        /// <summary>
        /// Discards every uncommitted change in the table, including rows added or edited in
        /// memory, before returning to idle.
        /// </summary>
        private void cState_OnCancel()
        {
            this.Tag = "";
            
            clearControls();
            dsCalenderDefine.tblHolidayType.RejectChanges();
            grdexMain.Refresh();
            cState.SetState(EnumFormState.Idle);
        }

        private void cState_OnEditState()
        {
            updateTlstrOnEdite();
            updateControlsOnEditState();

            // Loads the selected row's name and colour into the editors, so editing starts from
            // the stored values.
            updateControlsWithCurrentRowChange(getCurrentRow());
        }

        /// <summary>
        /// The editors are cleared and enabled; no grid row is painted, because
        /// updateControlsOnEditState only highlights in Edit state.
        /// </summary>
        private void cState_OnAddState()
        {
            clearControls();
            updateControlsOnEditState();
            updateTlstrOnEdite();
        }

        private void cState_OnIdle()
        {
            clearControls();
            updateControlsOnIdle();
            updateTlstrOnIdle();
            updateControlsWithCurrentRowChange(getCurrentRow());

            // Runs after updateTlstrOnIdle has re-enabled the buttons, so the idle toolbar rules
            // do not overwrite what ApplyAccessLevel sets on the listed buttons.
            BusinessLayer.CommonData.cAccessLevel.ApplyAccessLevel(lstAccessLogic, "Holidays");
        }

        private void btnShowColorDialog_Click(object sender, EventArgs e)
        {
            // Only OK changes the swatch; getStrColor reads the chosen colour back from it on
            // save.
            if (colorDialog.ShowDialog() ==  DialogResult.OK)
            {
                picBoxColor.BackColor = colorDialog.Color;
            }

        }

        private void arrangeControlsWithCulture()
        {
            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
                tableLayoutPanelMain.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            lblHolidayType.Text = rm.GetString("lbl_holidaytypecode");
            grdexMain.RootTable.Columns["HoliDayTypeCode"].Caption              = rm.GetString("grd_holidaytypecode");
            grdexMain.RootTable.Columns["HoliDayName"].Caption                  = rm.GetString("lbl_holidaytypecode");
            grdexMain.RootTable.Columns["HoliDayColor"].Caption                 = rm.GetString("lbl_holidaytypecolor");

            tlsbtnAdd.Text          = rm.GetString("toolstrip_add");
            tlsbtnCancel.Text       = rm.GetString("toolstrip_cancel");
            tlsbtnDelete.Text       = rm.GetString("toolstrip_delete");
            tlsbtnEdit.Text         = rm.GetString("toolstrip_edit");
            tlsbtnSave.Text         = rm.GetString("toolstrip_save");
            btnShowColorDialog.Text = rm.GetString("lbl_holidaytypecolor");
        }

        private string getStrColor()
        {
            string strColor = "";
            strColor = picBoxColor.BackColor.A.ToString()+"."+picBoxColor.BackColor.R.ToString()+"."+picBoxColor.BackColor.G.ToString()+"."+picBoxColor.BackColor.B.ToString();
            return strColor;
        }

        private Color getColor(string strColor)
        {
            Color color = new Color();
            byte a, r, g, b;
            string[] RGB = strColor.Split(('.'));
            a = Convert.ToByte(RGB[0]);
            r = Convert.ToByte(RGB[1]);
            g = Convert.ToByte(RGB[2]);
            b = Convert.ToByte(RGB[3]);
            color = Color.FromArgb(a, r, g, b);
            return color;
        }

        /// <summary>
        /// Without a selected record row it returns true and writes nothing. Otherwise it checks
        /// the name against the row's own code, copies the editors into the row and sends the table
        /// to the database.
        /// </summary>
        private bool updateDSWithEdit()
        {
            bool b = true;

            GridEXRow gridRow = grdexMain.GetRow();
            if ((gridRow != null) && (gridRow.RowType == RowType.Record))
            {
                int holidayCode = Convert.ToInt32(gridRow.Cells["HoliDayTypeCode"].Value);

                b = NameIsInUse(EnumFormState.Edit, holidayCode);
                if (!b)

                    return b;

                updateCurrentRowWithControls();

                // Complete marks the transaction to commit; if Update throws, the scope is
                // disposed without Complete and the transaction rolls back.
                using (TransactionScope scope = new TransactionScope())
                {
                    try
                    {
                        adapterHolidayType.Update(dsCalenderDefine.tblHolidayType);
                        scope.Complete();
                    }
                    catch (Exception)
                    {
                        b = false;
                    }
                }
            }
            return b;
        }

        private bool updateDSWithDelete()
        {
            bool b = true;

            GridEXRow gridRow = grdexMain.GetRow();
            if ((gridRow != null) && (gridRow.RowType == RowType.Record))
            {
                // The direct unboxing cast requires the cell value to be a boxed int.
                int holidayCode = (int)gridRow.Cells["HoliDayTypeCode"].Value;

                // The query's scalar is null or DBNull when no calendar refers to this holiday
                // code.
                object holidayIsInuse = adpQueries.SelectCalendarCodeUsesHoliday((byte)holidayCode);
                if (!((holidayIsInuse == null) || (holidayIsInuse == DBNull.Value)))
                {
                    msgBox.Show(rm.GetString("message_holiday_is_inuse"),
                        rm.GetString("message_attention"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning true makes the save handler treat the delete as finished: the
                    // control goes back to idle with no row removed.
                    return true;
                }

                // Marks the row Deleted; the adapter's Update then sends the delete for it.
                getCurrentRow().Delete();

                using (TransactionScope scope = new TransactionScope())
                {
                    try
                    {
                        adapterHolidayType.Update(dsCalenderDefine.tblHolidayType);
                        scope.Complete();
                    }
                    catch (Exception)
                    {
                        b = false;
                    }
                }
            }
            return b;
        }

        private bool updateDSWithAdd()
        {
            bool b = true;
            int holidayCode = -1;
            GridEXRow gridRow = grdexMain.GetRow();
            if ((gridRow != null) && (gridRow.RowType == RowType.Record))
                holidayCode = Convert.ToInt32(gridRow.Cells["HoliDayTypeCode"].Value);

            // In Add state NameIsInUse ignores the code, so -1 and the selected row's code give
            // the same result.
            b = NameIsInUse(EnumFormState.Add, holidayCode);

            if (!b)
                return b;

            updateCurrentRowWithControls();

            using(TransactionScope scope = new TransactionScope())
            {
                try
                {
                    adapterHolidayType.Update(dsCalenderDefine.tblHolidayType);
                    scope.Complete();
                }
                catch (Exception)
                {
                    b = false;
                }
            }
            return b;
        }

        /// <summary>
        /// Gray becomes the colour of a new holiday type unless the dialog picks another.
        /// </summary>
        private void clearControls()
        {
            txtHolidayType.Clear();
            picBoxColor.BackColor = Color.Gray;
        }


        /// <summary>
        /// Disabling the grid keeps the selection fixed while editing, so getCurrentRow still
        /// returns the edited row when Save runs.
        /// </summary>
        private void updateControlsOnEditState()
        {
            if (cState.CurrentState == Helper.EnumFormState.Edit)
            {
                GridEXRow gr = grdexMain.GetRow();
                if ((gr != null) && (gr.RowType == RowType.Record))
                {
                    GridEXFormatStyle formatStyle = new GridEXFormatStyle();
                    formatStyle.BackColor = System.Drawing.Color.Red;
                    gr.RowStyle = formatStyle;
                }
            }
            txtHolidayType.Enabled = true;
            btnShowColorDialog.Enabled = true;
            picBoxColor.Enabled = false;
            grdexMain.Enabled = false;
        }

        /// <summary>
        /// Without a record row there is nothing to delete, so the state goes straight back to
        /// idle.
        /// </summary>
        private void updateControlsOnDeleteState()
        {
            GridEXRow gr = grdexMain.GetRow();
            if ((gr != null) && (gr.RowType == RowType.Record))
            {
                GridEXFormatStyle formatStyle = new GridEXFormatStyle();
                formatStyle.BackColor = System.Drawing.Color.Red;
                gr.RowStyle = formatStyle;
                grdexMain.Enabled = false;
            }
            else
                cState.SetState(EnumFormState.Idle);
        }

        private void updateControlsOnIdle()
        {
            txtHolidayType.Enabled = false;
            btnShowColorDialog.Enabled = false;
            picBoxColor.Enabled = true;
            grdexMain.Enabled = true;
        }

        /// <summary>
        /// With an empty table only Add is offered, since Edit and Delete need a selected row.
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
        /// During add and edit, only Save and Cancel can be clicked.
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
        /// A null row leaves the editors unchanged; HoliDayColor must be in the format getColor
        /// parses.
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
        /// Runs during Save and branches on OldState, the state Save came from. The name is stored
        /// untrimmed, while NameIsInUse compares trimmed text.
        /// </summary>
        private void updateCurrentRowWithControls()
        {
            if (cState.OldState == EnumFormState.Add)
            {
                DSCalenderDefine.tblHolidayTypeRow drHolidayType = dsCalenderDefine.tblHolidayType.NewtblHolidayTypeRow();
                if (drHolidayType != null)
                {
                    // The colour comes from picBoxColor, which shows the row's colour or the
                    // colour last chosen in the dialog.
                    drHolidayType.HoliDayColor = getStrColor();
                    drHolidayType.HoliDayName = txtHolidayType.Text;
                    dsCalenderDefine.tblHolidayType.AddtblHolidayTypeRow(drHolidayType);
                }
            }
            else if (cState.OldState == EnumFormState.Edit)
            {
                DSCalenderDefine.tblHolidayTypeRow drHolidayType = getCurrentRow();
                if (drHolidayType != null)
                {
                    drHolidayType.HoliDayColor = getStrColor();
                    drHolidayType.HoliDayName = txtHolidayType.Text;
                }
            }
        }

        /// <summary>
        /// Returns the typed row behind the grid's current row, or null when the table or the grid
        /// is empty. The current grid row must be bound to a DataRowView.
        /// </summary>
        private DSCalenderDefine.tblHolidayTypeRow getCurrentRow()
       {
           if ((dsCalenderDefine.tblHolidayType.Rows.Count > 0) && (grdexMain.RowCount > 0))
           {
               DataRowView dataRow = (DataRowView)grdexMain.GetRow().DataRow;
               DSCalenderDefine.tblHolidayTypeRow drHoliday = (DSCalenderDefine.tblHolidayTypeRow)dataRow.Row;
               return drHoliday;
           }
           else
               return null;
        }

        private void tlsbtnAdd_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.Add);
        }

        private void tlsbtnEdit_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.Edit);
        }

        private void tlsbtnCancel_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.Cancel);
        }

        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.Save);
        }

        private void grdexMain_SelectionChanged(object sender, EventArgs e)
        {
            DSCalenderDefine.tblHolidayTypeRow drHoliday = getCurrentRow();
            // Editors are refreshed only while the grid shows rows; with no rows they keep their
            // text.
            if(grdexMain.RowCount>0)
                updateControlsWithCurrentRowChange(drHoliday);
        }

        /// <summary>
        /// Runs on the worker thread. Invoke marshals the fill to the UI thread and rethrows any
        /// fill exception here, where it becomes false.
        /// </summary>
        private bool UpdateDataTable()
        {
            bool b = true;
            try
            {
                // The grid is bound to the same table, so the fill runs on the UI thread.
                // ClearBeforeFill empties the table first.
                this.Invoke((MethodInvoker)delegate { adapterHolidayType.Fill(dsCalenderDefine.tblHolidayType); });
            }
            catch
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Only a successful load moves to idle, which refreshes the editors and the toolbar; in
        /// both cases the progress stops and Tag is cleared.
        /// </summary>
        private void UpdateDataTableCompleted(bool bResult)
        {
            if (bResult)
            {
                cState.SetState(EnumFormState.Idle);
            }
            else
            {

            }
            StopProgress();
            this.Tag = "";
        }

        /// <summary>
        /// The result is read only when there is no error and no cancellation, because reading
        /// e.Result after an error throws.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {

            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                StructBackgroundResult sResult = (StructBackgroundResult)e.Result;
                switch (sResult.enumCommand)
                {
                    case EnumDefineHolidaysCommand.UpdateDataTables:
                        UpdateDataTableCompleted((bool)sResult.objData);
                        break;
                }
            }
        }

        /// <summary>
        /// Wraps the command in the result, so RunWorkerCompleted knows which completion method to
        /// call.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            StructBackgroundParameter sParemeter = (StructBackgroundParameter)e.Argument;

            StructBackgroundResult sResult = new StructBackgroundResult();
            sResult.enumCommand = sParemeter.enumCommand;

            switch (sParemeter.enumCommand)
            {
                case EnumDefineHolidaysCommand.UpdateDataTables:
                    sResult.objData = UpdateDataTable();
                    break;
            }

            e.Result = sResult;

            // Cancellation is checked only after the work has run; the result is still set, but
            // the completed handler returns early when Cancelled is true.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        private void tlsbtnDelete_Click(object sender, EventArgs e)
        {
            cState.SetState(EnumFormState.Delete);
        }

    }
}
