/*
 * Shared static helpers for Windows Forms screens: they validate input controls and report blanks
 * through an ErrorProvider, clear, enable and disable whole control trees, fill combos, list
 * boxes, tree nodes and grid value lists, and translate control texts from the resource manager.
 * Most tree walkers recurse into any child that has children of its own and act only on leaves, so
 * composite editors are reached through their inner TextBox and its Parent. checkValue keeps state
 * across calls in IsEmpty and tabIndex. setContextMenu or setContextMenuStatement must run before
 * MenuClick, because they store the target control and hash key that MenuClick reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Collections;
using System.Reflection;
using Janus.Windows.UI.Tab;
using System.Resources;
using System.Threading;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using BaseInformationManagementBll;
using FarsiLibrary.Win.Controls;
using Janus.Windows.ExplorerBar;
using Janus.Windows.CalendarCombo;
using FarsiLibrary.Utils;
using Excel = Microsoft.Office.Interop.Excel;

namespace CalviTro
{
    public class Methods
    {
        /// <summary>
        /// Action picked from the context menu; None is the first member, so the static cntxtMnu
        /// holds None until MenuClick sets it.
        /// </summary>
        public enum enumContextMenu { None, New, Delete, Update };
        /// <summary>
        /// Resource manager shared by checkValue, closeCheck and the context-menu builders; setText
        /// and deleteMessage use their own ResourceManager instead.
        /// </summary>
        public static ResourceManager rm = new ResourceManager("CalviTro.Properties.CalviTro",Assembly.GetExecutingAssembly());
        /// <summary>
        /// Last action chosen in MenuClick; the same value is also stored per key in hshTable.
        /// </summary>
        public static Methods.enumContextMenu cntxtMnu;
        /// <summary>
        /// checkValue sets this to true for every blank control it finds and never sets it back, so
        /// it stays true until something outside this method sets it to false.
        /// </summary>
        public static bool IsEmpty = false;
        /// <summary>
        /// TabIndex of the last blank control that checkValue flagged; starts at 0. Example: blanks
        /// with TabIndex 3, then 1, then 4 are checked in that order. For 3, 3&lt;=0 fails, so no
        /// focus and this becomes 3. For 1, 1&lt;=3 holds, so it takes focus and this becomes 1.
        /// For 4, 4&lt;=1 fails, so focus stays on the control with TabIndex 1.
        /// </summary>
        public static int tabIndex = 0;
        /// <summary>
        /// Control to enable or disable when a context-menu item is clicked; set by the
        /// context-menu builders.
        /// </summary>
        private static Control cControl;
        /// <summary>
        /// Key under which MenuClick stores the chosen action in hshTable; set together with
        /// cControl.
        /// </summary>
        private static string hshKey;
        /// <summary>
        /// Maps each caller's hash key to the last enumContextMenu chosen for it, so several
        /// screens can keep separate states.
        /// </summary>
        public static Hashtable hshTable = new Hashtable();
        public static bool bClose;
        public static string sSystemName;
        public static string CompanyName = "";
        public static byte[] CompanyLogo;

        /// <summary>
        /// Adds text only when no entry's ToString equals it, so frmName behaves as an ordered list
        /// without duplicates; passing an existing text leaves the list unchanged.
        /// </summary>
        public static void addParent(string text, ArrayList frmName)
        {
            bool IsExist = false;
            for (int i = 0; i < frmName.Count; i++)
            {
                if (text == frmName[i].ToString())
                    IsExist = true;
            }

            if (!IsExist)
                frmName.Add(text);
        }

        /// <summary>
        /// Multiplies the value of a NumericEditBox with Currency format by 1000. Convert.ToInt64
        /// first rounds the value to a whole number, so 12.7 becomes 13 and then 13000. The loop
        /// recurses only into children that have their own children, so a control is tested only
        /// when it is passed in directly or contains child controls.
        /// </summary>
        public static void addZero(Control cl)
        {
            if (cl is NumericEditBox && ((NumericEditBox)cl).FormatMask == NumericEditFormatMask.Currency)
                ((NumericEditBox)cl).Value = Convert.ToInt64(((NumericEditBox)cl).Value) * 1000;

            foreach (Control cl1 in cl.Controls)
            {
                if (cl1.Controls.Count > 0)
                    addZero(cl1);
            }
        }

        /// <summary>
        /// Returns the entered value as a string, or "" when the control is blank. For a blank
        /// control it also sets IsEmpty, shows the error text and may move focus. The optional
        /// first message entry is a resource key that replaces the default "msgEmpty".
        /// </summary>
        public static string checkValue(Control ctrl, ErrorProvider errProvider, params string[] message)
        {
            string messageType = "msgEmpty";

            if (message.Length > 0)
                messageType = message[0];
            
            // Text-like controls count as blank when their trimmed Text is "".
            if (ctrl is ComboBox || ctrl is MultiColumnCombo || ctrl is TextBox || ctrl is MaskedEditBox || ctrl is RichTextBox)
            {
                if (ctrl.Text.Trim() == "")
                {
                    IsEmpty = true;
                    // Turning IgnoreCase off makes the resource lookup match the key's exact case.
                    rm.IgnoreCase = false;
                    errProvider.SetError(ctrl, rm.GetString(messageType));
                    // Focus moves only when this control's TabIndex is not above that of the
                    // previously flagged blank; see the tabIndex field for a traced example.
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                    
                }
                else
                {
                    // Clearing the error with "" removes any marker left by an earlier failed
                    // check on this control.
                    errProvider.SetError(ctrl, "");
                    // A ComboBox returns SelectedValue rather than its text, so a combo with typed
                    // text but no selected item returns "" while IsEmpty and the error stay
                    // untouched.
                    if (ctrl is ComboBox)
                        return ((ComboBox)ctrl).SelectedValue != null ? ((ComboBox)ctrl).SelectedValue.ToString() : "";
                    else if (ctrl is MultiColumnCombo)
                        return ((MultiColumnCombo)ctrl).Value != null ? ((MultiColumnCombo)ctrl).Value.ToString() : "";
                    else if (ctrl is MaskedEditBox)
                        return string.Format("{0:t}", ctrl.Text.Trim());
                    else
                        return ctrl.Text.Trim();
                }
            }
            else if (ctrl is NumericEditBox)
            {
                // A numeric box counts as blank when its value rounds to zero; 0 and 0.4 are both
                // treated as missing, and Convert.ToInt64 turns a null Value into 0.
                if (Convert.ToInt64(((NumericEditBox)ctrl).Value) == 0)
                {
                    IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(ctrl, rm.GetString(messageType));
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                else
                {
                    errProvider.SetError(ctrl, "");
                    return ((NumericEditBox)ctrl).Value.ToString();
                }
            }
            else if (ctrl is MaskedTextBox)
            {
                // A masked box is empty when its Text still equals the Mask string or no mask
                // position has been filled in.
                if (((MaskedTextBox)ctrl).Text == ((MaskedTextBox)ctrl).Mask || (((MaskedTextBox)ctrl).MaskedTextProvider != null && ((MaskedTextBox)ctrl).MaskedTextProvider.AssignedEditPositionCount == 0))
                {
                    IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(((MaskedTextBox)ctrl), rm.GetString(messageType));
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                else
                {
                    errProvider.SetError(ctrl, "");
                    return ((MaskedTextBox)ctrl).Text.Trim();
                }
            }
            else if (ctrl is FADatePicker)
            {
                // A date picker counts as blank only when its Text is exactly "".
                if (((FADatePicker)ctrl).Text == "")
                {
                    IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(((FADatePicker)ctrl), rm.GetString(messageType));
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                else
                {
                    errProvider.SetError(ctrl, "");
                    // Returns the selected date with its time set to midnight, formatted by the
                    // current culture's ToString.
                    return ((FADatePicker)ctrl).SelectedDateTime.Date.ToString();
                }
            }
            else if (ctrl is GridEX)
            {
                // && binds tighter than ||, so the grid is blank when it has no rows, or when its
                // single row is the total row.
                if (((GridEX)ctrl).RowCount == 0 || ((GridEX)ctrl).RowCount == 1 && ((GridEX)ctrl).TotalRow == InheritableBoolean.True)
                {
                    IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(((GridEX)ctrl), rm.GetString(messageType));
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                else
                {
                    errProvider.SetError(ctrl, "");
                    // A filled grid returns "" as well, because there is no single value to
                    // return; callers tell the cases apart through IsEmpty or the error.
                    return "";
                }
            }

            // Any other control type is not validated, no error is set, and its trimmed Text is
            // returned.
            return ctrl.Text.Trim();
        }

        /// <summary>
        /// Collects the titles of tab pages whose controls still hold input and asks the user about
        /// them. Yes returns false and No returns true. With no pending input it returns true
        /// without asking.
        /// </summary>
        public static bool closeCheck(Control cl)
        {
            ArrayList frmName = new ArrayList();
            frmName = FormName(cl, frmName);
            string message = "";

            for (int i = 0; i < frmName.Count; i++)
            {
                // Each title is prefixed with a newline, so titles A and B give "\nA\nB" and the
                // final text becomes msgClose1, a blank line, A, B, a blank line, then msgClose2.
                message = message + "\n" + (string)frmName[i];
            }

            if (message.Length != 0)
            {
                rm.IgnoreCase = false;
                message = rm.GetString("msgClose1") + "\n" + message + "\n\n" + rm.GetString("msgClose2");
                // Right-to-left cultures get MessageBoxOptions.RightAlign so the prompt reads from
                // the right; otherwise the two branches behave the same.
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(message, rm.GetString("msgCaution"), MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign))
                        return false;
                    else
                        return true;
                }
                else
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(message, rm.GetString("msgCaution"), MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1))
                        return false;
                    else
                        return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds one child node under tn for each record fetched from TableName using the given
        /// fields. Node text is "Description (Id)", so Description "Red" with Id 3 gives "Red (3)",
        /// and Tag holds the Id. A null collection adds nothing.
        /// </summary>
        public static void createTreeNode(TreeNode tn, string TableName, params string[] Fields)
        {
            CBaseInformation bi = new CBaseInformation();
            bi.TableName = TableName;
            CCollection cc = bi.Fetch(SqlClient.sqlCon, Fields);

            if (cc != null)
            {
                for (int i = 0; i < cc.Count; i++)
                {
                    TreeNode node = new TreeNode();
                    node.Text = ((CBaseInformation)cc[i]).Description + " (" + ((CBaseInformation)cc[i]).Id + ")";
                    node.Tag = ((CBaseInformation)cc[i]).Id;
                    tn.Nodes.Add(node);
                }
            }
        }

        public static DialogResult deleteMessage()
        {
            // Uses a local manager with the same resource base name as the static rm, and returns
            // the user's Yes or No choice.
            ResourceManager rm = new ResourceManager("CalviTro.Properties.CalviTro", Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;
            return System.Windows.Forms.MessageBox.Show(rm.GetString("msgDelete"), rm.GetString("msgCaution"), MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// Acts only on the focused control. A MultiColumnCombo loses its value, a ComboBox loses
        /// its selection, and for a date picker whose inner TextBox has focus, the selected date is
        /// moved forward by one hour instead of being cleared.
        /// </summary>
        public static void deleteText(Control cl)
        {
            // The MultiColumnCombo test is made on cl itself, because such a combo has child
            // controls and is reached through the recursion below rather than as a leaf.
            if (cl is MultiColumnCombo && cl.Focused)
                ((MultiColumnCombo)cl).Value = null;

            foreach (Control cl1 in cl.Controls)
            {
                if (cl1.Controls.Count > 0)
                    deleteText(cl1);
                else
                    if (cl1 is ComboBox && cl1.Focused)
                        ((ComboBox)cl1).SelectedIndex = -1;
                    else
                        if (cl1 is TextBox && cl1.Parent is FADatePicker && cl1.Focused)
                            ((FADatePicker)cl1.Parent).SelectedDateTime = ((FADatePicker)cl1.Parent).SelectedDateTime.AddHours(1);
            }
        }

        /// <summary>
        /// Resets a form: clears values and error markers, re-enables controls unless their Tag is
        /// "false", and focuses the control whose own and parent TabIndex are both 0. Leaves are
        /// touched only when their container can focus or be selected, so controls inside hidden or
        /// disabled containers keep their state.
        /// </summary>
        public static void emptyObject(Control cl, ErrorProvider errProvider)
        {
            if (cl is MultiColumnCombo && (cl.Parent.CanFocus || cl.Parent.CanSelect))
            {
                ((MultiColumnCombo)cl).Value = null;
                errProvider.SetError(cl, "");
                ((MultiColumnCombo)cl).Enabled = true;
                if (cl.TabIndex == 0 && cl.Parent.TabIndex == 0)
                    cl.Focus();
            }

            foreach (Control clr in cl.Controls)
            {
                // Only leaves reach the type branches below; composite editors are recognised
                // through their inner TextBox and its Parent.
                if (clr.Controls.Count > 0)
                    emptyObject(clr, errProvider);
                else
                    if (clr is TextBox && clr.Parent is FADatePicker && (clr.Parent.Parent.CanFocus || clr.Parent.Parent.CanSelect))
                    {
                        clr.Text = "";
                        ((FADatePicker)clr.Parent).Text = "";
                        errProvider.SetError(clr.Parent, "");
                        ((FADatePicker)clr.Parent).Enabled = true;
                        if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                            clr.Focus();
                    }
                    else if ((clr.Parent.CanFocus || clr.Parent.CanSelect) && !(clr is Label))
                    {
                        // For NumericEditBox and MaskedEditBox the error is cleared on the outer
                        // box, because that is the control checkValue marks.
                        if (clr is TextBox && (clr.Parent is NumericEditBox || clr.Parent is MaskedEditBox))
                        {
                            clr.Text = "";
                            errProvider.SetError(clr.Parent, "");
                            // A Tag of "false" keeps a control disabled; Convert.ToString turns a
                            // null Tag into "", so untagged controls are re-enabled.
                            if (Convert.ToString(clr.Tag) != "false") clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is TextBox || clr is MaskedTextBox)
                        {
                            clr.Text = "";
                            errProvider.SetError(clr, "");
                            if (Convert.ToString(clr.Tag) != "false") clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is PictureBox)
                        {
                            // A PictureBox only has its error cleared; its image is kept.
                            errProvider.SetError(clr, "");
                        }
                        else if (clr is ComboBox)
                        {
                            ((ComboBox)clr).SelectedItem = null;
                            errProvider.SetError(clr, "");
                            if (Convert.ToString(((ComboBox)clr).Tag) != "false")
                                ((ComboBox)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is CheckBox)
                        {
                            ((CheckBox)clr).Checked = false;
                            errProvider.SetError(clr, "");
                            if (Convert.ToString(((CheckBox)clr).Tag) != "false") ((CheckBox)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is RadioButton)
                        {
                            // A RadioButton's Checked state is not changed, only its error and
                            // Enabled state.
                            errProvider.SetError(clr, "");
                            if (Convert.ToString(((RadioButton)clr).Tag) != "false") ((RadioButton)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr.Parent is GridEX && ((GridEX)clr.Parent).BoundMode == BoundMode.Bound)
                        {
                            ((GridEX)clr.Parent).ClearItems();
                            errProvider.SetError(((GridEX)clr.Parent), "");
                            ((GridEX)clr.Parent).CancelCurrentEdit();
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();

                            foreach (GridEXTable table in ((GridEX)cl).Tables)
                            {
                                foreach (GridEXColumn column in table.Columns)
                                {
                                    column.Selectable = true;
                                }
                            }
                        }
                        else if (clr is MultiColumnCombo)
                        {
                            ((MultiColumnCombo)clr).SelectedItem = null;
                            errProvider.SetError(clr, "");
                            ((MultiColumnCombo)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is Button || clr is TreeView)
                        {
                            // Buttons and tree views hold no value, so only the error and Enabled
                            // state are reset.
                            errProvider.SetError(clr, "");
                            if (Convert.ToString(clr.Tag) != "false") clr.Enabled = true;
                        }
                        else if (clr is RichTextBox)
                        {
                            ((RichTextBox)clr).Clear();
                            errProvider.SetError(clr, "");
                            if (Convert.ToString(clr.Tag) != "false") clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                    }
            }
        }

        /// <summary>
        /// Same reset as emptyObject with three differences: it has no CanFocus or CanSelect
        /// checks, so controls in hidden containers are cleared too; it ignores Tag "false", so
        /// every handled control is re-enabled; and it has no PictureBox branch.
        /// </summary>
        public static void emptyComplete(Control cl, ErrorProvider errProvider)
        {
            if (cl is MultiColumnCombo)
            {
                ((MultiColumnCombo)cl).Value = null;
                errProvider.SetError(cl, "");
                ((MultiColumnCombo)cl).Enabled = true;
                if (cl.TabIndex == 0 && cl.Parent.TabIndex == 0)
                    cl.Focus();
            }

            foreach (Control clr in cl.Controls)
            {
                if (clr.Controls.Count > 0)
                    emptyComplete(clr, errProvider);
                else
                    if (clr is TextBox && clr.Parent is FADatePicker)
                    {
                        clr.Text = "";
                        ((FADatePicker)clr.Parent).Text = "";
                        errProvider.SetError(clr.Parent, "");
                        ((FADatePicker)clr.Parent).Enabled = true;
                        if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                            clr.Focus();
                    }
                    else if (!(clr is Label))
                    {
                        if (clr is TextBox && (clr.Parent is NumericEditBox || clr.Parent is MaskedEditBox))
                        {
                            clr.Text = "";
                            errProvider.SetError(clr.Parent, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is TextBox || clr is MaskedTextBox)
                        {
                            clr.Text = "";
                            errProvider.SetError(clr, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is ComboBox)
                        {
                            ((ComboBox)clr).SelectedItem = null;
                            errProvider.SetError(clr, "");
                            ((ComboBox)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is CheckBox)
                        {
                            ((CheckBox)clr).Checked = false;
                            errProvider.SetError(clr, "");
                            ((CheckBox)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is RadioButton)
                        {
                            errProvider.SetError(clr, "");
                            ((RadioButton)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr.Parent is GridEX && ((GridEX)clr.Parent).BoundMode == BoundMode.Bound)
                        {
                            ((GridEX)clr.Parent).ClearItems();
                            errProvider.SetError(((GridEX)clr.Parent), "");
                            ((GridEX)clr.Parent).CancelCurrentEdit();
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();

                            foreach (GridEXTable table in ((GridEX)cl).Tables)
                            {
                                foreach (GridEXColumn column in table.Columns)
                                {
                                    column.Selectable = true;
                                }
                            }
                        }
                        else if (clr is MultiColumnCombo)
                        {
                            ((MultiColumnCombo)clr).SelectedItem = null;
                            errProvider.SetError(clr, "");
                            ((MultiColumnCombo)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is Button || clr is TreeView)
                        {
                            errProvider.SetError(clr, "");
                            clr.Enabled = true;
                        }
                        else if (clr is RichTextBox)
                        {
                            ((RichTextBox)clr).Clear();
                            errProvider.SetError(clr, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                    }
            }
        }

        /// <summary>
        /// A lighter reset than emptyObject. It has no MultiColumnCombo, grid or PictureBox branch,
        /// ignores Tag "false" and leaves CheckBox errors in place. For a date picker the CanFocus
        /// test applies to the picker itself rather than to its container.
        /// </summary>
        public static void emptyText(Control cl, ErrorProvider errProvider)
        {
            foreach (Control clr in cl.Controls)
            {
                if (clr.Controls.Count > 0)
                    emptyText(clr, errProvider);
                else
                    if ((clr.Parent.CanFocus || clr.Parent.CanSelect) && !(clr is Label))
                    {
                        if (clr is TextBox && (clr.Parent is NumericEditBox || clr.Parent is MaskedEditBox))
                        {
                            clr.Text = "";
                            errProvider.SetError(clr.Parent, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is TextBox && clr.Parent is FADatePicker)
                        {
                            clr.Text = "";
                            ((FADatePicker)clr.Parent).Text = "";
                            errProvider.SetError(clr.Parent, "");
                            clr.Parent.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is TextBox || clr is MaskedTextBox)
                        {
                            clr.Text = "";
                            errProvider.SetError(clr, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is ComboBox)
                        {
                            ((ComboBox)clr).SelectedItem = null;
                            errProvider.SetError(clr, "");
                            ((ComboBox)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is CheckBox)
                        {
                            ((CheckBox)clr).Checked = false;
                            ((CheckBox)clr).Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is RadioButton && clr.Parent.TabIndex == 0)
                        {
                            ((RadioButton)clr).Enabled = true;
                            if (clr.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is Button)
                        {
                            // Unlike in emptyObject, a button can also receive the initial focus
                            // here.
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is TreeView)
                        {
                            errProvider.SetError(clr, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                        else if (clr is RichTextBox)
                        {
                            ((RichTextBox)clr).Clear();
                            errProvider.SetError(clr, "");
                            clr.Enabled = true;
                            if (clr.TabIndex == 0 && clr.Parent.TabIndex == 0)
                                clr.Focus();
                        }
                    }
            }
        }

        /// <summary>
        /// Fills the value list of the named root-table column from records fetched from tableName,
        /// using Id as the stored value and Description as the shown text. If the fetch returns
        /// null, the list is left as it was.
        /// </summary>
        public static void FillValueList(GridEX gridName, string ColumnName, string tableName, string[] Fields)
        {
            GridEXColumn column = gridName.RootTable.Columns[ColumnName];
            GridEXValueListItemCollection valuelist = column.ValueList; 
            CBaseInformation bInfo = new CBaseInformation();
            bInfo.TableName = tableName; 
            CCollection cc = bInfo.Fetch(SqlClient.sqlCon, Fields);
            if(cc != null)
                valuelist.PopulateValueList(cc, "Id", "Description");
             
        }
        
        /// <summary>
        /// Needs at least two Fields: Fields[0] becomes the value and Fields[1] the text. Columns
        /// added by name are string-typed, so an Id of 7 is stored as "7". An empty row array
        /// produces an empty list.
        /// </summary>
        public static void FillValueList(GridEX gridName, string ColumnName, DataRow[] dr, string[] Fields)
        {
            GridEXColumn column = gridName.RootTable.Columns[ColumnName];
            GridEXValueListItemCollection valuelist = column.ValueList;
            DataTable dt = new DataTable();

            dt.Columns.Add(Fields[0]);
            dt.Columns.Add(Fields[1]);
            for (int i = 0; i < dr.Length; i++)
            {
                dt.Rows.Add(dr[i][Fields[0]], dr[i][Fields[1]]);
            }


            valuelist.PopulateValueList(dt.CreateDataReader(), Fields[0], Fields[1]);
        }

        /// <summary>
        /// Binds the table directly, with Fields[0] as the value and Fields[1] as the text; the
        /// table must contain both columns.
        /// </summary>
        public static void FillValueList(GridEX gridName, string ColumnName, DataTable dt, string[] Fields)
        {
            GridEXColumn column = gridName.RootTable.Columns[ColumnName];
            GridEXValueListItemCollection valuelist = column.ValueList;

            valuelist.PopulateValueList(dt.CreateDataReader(), Fields[0], Fields[1]);
        }

        /// <summary>
        /// Returns the direct parent only; parentText calls this repeatedly to climb the tree.
        /// </summary>
        public static Control findParent(Control cl)
        {
            return cl.Parent;
        }

        /// <summary>
        /// Walks the tree and records, once each, the title of the tab page around every leaf that
        /// still holds input. The branches are tried in order and the first match wins. In the
        /// first branch only "0" is excluded, so a blank text box inside a grid that allows new
        /// rows is also recorded.
        /// </summary>
        public static ArrayList FormName(Control c1, ArrayList frmName)
        {
            foreach (Control cl in c1.Controls)
            {
                if (cl.Controls.Count > 0)
                    FormName(cl, frmName);
                else if (cl is TextBox && cl.Parent.Parent.Parent is GridEX && ((GridEX)cl.Parent.Parent.Parent).AllowAddNew == InheritableBoolean.True && cl.Text.Trim() != "0")
                    addParent(parentText(cl.Parent), frmName);
                else if (cl is TextBox && cl.Parent is NumericEdit && cl.Text.Trim() != "0" && cl.Text.Trim() != "")
                    addParent(parentText(cl.Parent), frmName);
                else if (cl is TextBox && !(cl.Parent is FADatePicker) && !(cl.Parent.Parent.Parent is GridEX) && !(cl.Parent is NumericEditBox) && cl.Text.Trim().Length != 0)
                    addParent(parentText(cl.Parent), frmName);
                else if (cl is ComboBox && cl.Text.Trim().Length != 0)
                    addParent(parentText(cl.Parent), frmName);
            }
            return frmName;
        }

        /// <summary>
        /// Carries out the clicked item: New and Edit enable cControl and Delete disables it. The
        /// choice is recorded in cntxtMnu and in hshTable under hshKey. The Tag "Edit" maps to
        /// enumContextMenu.Update.
        /// </summary>
        public static void MenuClick(object sender, System.EventArgs e)
        {
            MenuItem mnuItem = (MenuItem)sender;
            if (mnuItem.Tag.ToString() == "New")
            {
                setEnabled(cControl, true);
                cntxtMnu = enumContextMenu.New;
                hshTable[hshKey] = enumContextMenu.New;
            }
            else if (mnuItem.Tag.ToString() == "Delete")
            {
                setEnabled(cControl, false);
                cntxtMnu = enumContextMenu.Delete;
                hshTable[hshKey] = enumContextMenu.Delete;
            }
            else if (mnuItem.Tag.ToString() == "Edit")
            {
                setEnabled(cControl, true);
                cntxtMnu = enumContextMenu.Update;
                hshTable[hshKey] = enumContextMenu.Update;
            }
        }

        /// <summary>
        /// Climbs parents until it reaches a UITabPage and returns that page's caption. The climb
        /// has no other stopping point, so the control must sit inside a UITabPage.
        /// </summary>
        public static string parentText(Control cl)
        {
            while (!(cl is UITabPage))
                cl = findParent(cl);

            return cl.Text;
        }

        /// <summary>
        /// Builds the reversed string one character at a time: "abc" gives "cba", and "" gives "".
        /// </summary>
        public static string Reverse(string str)
        {
            string rvrStr = "";
            for (int i = str.Length - 1; i > -1; i--)
                rvrStr = rvrStr + str.ToCharArray()[i];

            return rvrStr;
        }

        /// <summary>
        /// Builds an Edit and Delete menu and attaches it to cntrl. It shows the menu at the given
        /// point moved 40 left and 100 up, so (200, 300) becomes (160, 200). It then stores cCtrl
        /// and hashKey, which MenuClick reads.
        /// </summary>
        public static void setContextMenu(int x, int y, Control cntrl, Control cCtrl, string hashKey)
        {
            MenuItem menuItem1 = new MenuItem(rm.GetString("mnuEdit"));
            MenuItem menuItem2 = new MenuItem(rm.GetString("mnuDelete"));
            menuItem1.Tag = "Edit";
            menuItem2.Tag = "Delete";

            ContextMenu cntMenu = new ContextMenu();
            cntMenu.MenuItems.AddRange(new MenuItem[] { menuItem1, menuItem2 });
            menuItem1.Click += new System.EventHandler(MenuClick);
            menuItem2.Click += new System.EventHandler(MenuClick);
            cntrl.ContextMenu = cntMenu;
            Point p = new Point();
            p.X = x - 40;
            p.Y = y - 100;
            cntrl.ContextMenu.Show(cntrl, p);
            // This clears only the local variable; the menu stays attached through
            // cntrl.ContextMenu.
            cntMenu = null;
            cControl = cCtrl;
            Methods.hshKey = hashKey;
        }

        /// <summary>
        /// Same as setContextMenu, but with a New item added first; its Tag "New" makes MenuClick
        /// enable cControl and record New.
        /// </summary>
        public static void setContextMenuStatement(int x, int y, Control cntrl, Control cCtrl, string hashKey)
        {
            MenuItem menuItem0 = new MenuItem(rm.GetString("mnuNew"));
            MenuItem menuItem1 = new MenuItem(rm.GetString("mnuEdit"));
            MenuItem menuItem2 = new MenuItem(rm.GetString("mnuDelete"));
            menuItem0.Tag = "New";
            menuItem1.Tag = "Edit";
            menuItem2.Tag = "Delete";

            ContextMenu cntMenu = new ContextMenu();
            cntMenu.MenuItems.AddRange(new MenuItem[] { menuItem0, menuItem1, menuItem2 });
            menuItem0.Click += new System.EventHandler(MenuClick);
            menuItem1.Click += new System.EventHandler(MenuClick);
            menuItem2.Click += new System.EventHandler(MenuClick);
            cntrl.ContextMenu = cntMenu;
            Point p = new Point();
            p.X = x - 40;
            p.Y = y - 100;
            cntrl.ContextMenu.Show(cntrl, p);
            cntMenu = null;
            cControl = cCtrl;
            Methods.hshKey = hashKey;
        }

        /// <summary>
        /// A UITab whose strip is not at the top has its strip moved to the left and is then
        /// searched further. A date picker is set to right-to-left and is not searched further.
        /// Every other control, including a top-aligned UITab, is searched unchanged.
        /// </summary>
        public static void setRightToLeft(Control cl)
        {
            foreach (Control cl1 in cl.Controls)
            {
                if (cl1 is UITab && ((UITab)cl1).TabStripAlignment != TabStripAlignment.Top)
                {
                    ((UITab)cl1).TabStripAlignment = TabStripAlignment.Left;
                    setRightToLeft(cl1);
                }
                else if (cl1 is FADatePicker)
                    cl1.RightToLeft = RightToLeft.Yes;
                else
                    setRightToLeft(cl1);
            }
            
        }

        /// <summary>
        /// Translates texts using each control's Name as the resource key. For a grid it sets the
        /// group-by hint and uses column Keys as keys. For a menu strip it covers three menu
        /// levels. For any other control it walks the child controls. GetString returns null for a
        /// missing key, and only the Label-type branch checks for that.
        /// </summary>
        public static void setText(ResourceManager rm, Control cl)
        {   
            cl.Text = rm.GetString(cl.Name);

            if (cl is GridEX)
            {
                ((GridEX)cl).BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = rm.GetString("gridGroupBy");
                foreach (GridEXTable table in ((GridEX)cl).Tables)
                {
                    foreach (GridEXColumn column in table.Columns)
                    {
                        column.Caption = rm.GetString(column.Key);
                    }
                }
            }
            else if (cl is MenuStrip)
            {
                foreach (ToolStripMenuItem menu in ((MenuStrip)cl).Items)
                {
                    menu.Text = rm.GetString(menu.Name);
                    foreach (ToolStripItem child in menu.DropDownItems)
                    {
                        child.Text = rm.GetString(child.Name);
                        if (child is ToolStripMenuItem)
                            foreach (ToolStripItem childItem in ((ToolStripMenuItem)child).DropDownItems)
                            {
                                childItem.Text = rm.GetString(childItem.Name);
                            }
                    }
                }
            }
            else   
                foreach (Control cl1 in cl.Controls)
                {
                    // Containers other than ExplorerBar get their own text and are then searched
                    // recursively.
                    if (cl1.Controls.Count > 0 && !(cl1 is ExplorerBar))
                    {
                        cl1.Text = rm.GetString(cl1.Name);
                        setText(rm, cl1);
                    }
                    else if (cl1 is TreeView)
                    {
                        // Tree nodes are translated by node Name down to three levels; deeper
                        // nodes keep their text.
                        foreach (TreeNode node in ((TreeView)cl1).Nodes)
                        {
                            node.Text = rm.GetString(node.Name);
                            foreach (TreeNode nodeChild in node.Nodes)
                            {
                                nodeChild.Text = rm.GetString(nodeChild.Name);
                                foreach (TreeNode nodeChildChild in nodeChild.Nodes)
                                {
                                    nodeChildChild.Text = rm.GetString(nodeChildChild.Name);
                                }
                            }
                        }
                    }
                    else if (cl1 is Label || cl1 is UITabPage || cl1 is CheckBox || cl1 is RadioButton || cl1 is Button)
                    {
                        // A text is replaced only when the resource exists, so designer text stays
                        // when there is no entry.
                        if (rm.GetString(cl1.Name) != null)
                            cl1.Text = rm.GetString(cl1.Name);
                    }
                    else if (cl1 is ToolStrip)
                    {
                        foreach (ToolStripItem tsItem in ((ToolStrip)cl1).Items)
                        {
                            // The item's current Text is the lookup key, with Tag used as a
                            // fallback. A second call therefore looks up the already translated
                            // text and falls back to Tag.
                            if (!string.IsNullOrEmpty(rm.GetString(tsItem.Text)))
                                tsItem.Text = rm.GetString(tsItem.Text);
                            else
                                tsItem.Text = rm.GetString(Convert.ToString(tsItem.Tag));
                        }
                    }
                    else if (cl1 is MenuStrip)
                    {
                        // Inside a container, only the top menu items are translated, unlike when
                        // a MenuStrip is passed in directly.
                        foreach (ToolStripMenuItem menu in ((MenuStrip)cl1).Items)
                        {
                            menu.Text = rm.GetString(menu.Name);
                        }
                    }
                    else if (cl1 is ExplorerBar)
                    {
                        // ExplorerBar groups and items are translated by Key rather than by Name.
                        foreach (ExplorerBarGroup expBG in ((ExplorerBar)cl1).Groups)
                        {
                            expBG.Text = rm.GetString(expBG.Key);
                            foreach (ExplorerBarItem expBI in expBG.Items)
                            {
                                expBI.Text = rm.GetString(expBI.Key);
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Binds the records fetched from TableName over connectionString. Description and Id are
        /// assigned only when rows came back. A selectedIndex of -1 or lower leaves nothing
        /// selected, and any other index must be less than the item count.
        /// </summary>
        public static void setCombo(ComboBox comboName, int selectedIndex, string connectionString, string TableName, params string[] Fields)
        {
            CBaseInformation bInfo = new CBaseInformation();
            bInfo.TableName = TableName;
            comboName.DataSource = bInfo.Fetch(connectionString, Fields);
            
            if (comboName.Items.Count > 0)
            {
                comboName.DisplayMember = "Description";
                comboName.ValueMember = "Id";
                if (selectedIndex > -1)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }

            // Clears only the local reference.
            bInfo = null;
        }

        /// <summary>
        /// Same as the overload above, but fetches over SqlClient.sqlCon.
        /// </summary>
        public static void setCombo(ComboBox comboName, int selectedIndex, string TableName, params string[] Fields)
        {
            CBaseInformation bInfo = new CBaseInformation();
            bInfo.TableName = TableName;
            comboName.DataSource = bInfo.Fetch(SqlClient.sqlCon, Fields);
            
            if (comboName.Items.Count > 0)
            {
                comboName.DisplayMember = "Description";
                comboName.ValueMember = "Id";
                if (selectedIndex > -1)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }

            bInfo = null;
        }

        public static void setCombo(ComboBox comboName, int selectedIndex, string TableName, bool IdIsString, params string[] Fields)
        {
            // IdIsString chooses CBase over CBaseInformation for the fetch; the display and value
            // members are set to Description and Id either way.
            if (IdIsString)
            {
                CBase bInfo = new CBase();
                bInfo.TableName = TableName;
                comboName.DataSource = bInfo.Fetch(SqlClient.sqlCon, Fields);
                bInfo = null;
            }
            else
            {
                CBaseInformation bInfo = new CBaseInformation();
                bInfo.TableName = TableName;
                comboName.DataSource = bInfo.Fetch(SqlClient.sqlCon, Fields);
                bInfo = null;
            }

            if (comboName.Items.Count > 0)
            {
                comboName.DisplayMember = "Description";
                comboName.ValueMember = "Id";
                if (selectedIndex > -1)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies Fields[0] as the value and Fields[1] as the display column into a new
        /// string-typed table. The members are set before DataSource, so they apply as soon as the
        /// binding is made.
        /// </summary>
        public static void setCombo(ComboBox comboName, int selectedIndex, DataRow[] dr, params string[] Fields)
        {
            comboName.ValueMember = Fields[0];
            comboName.DisplayMember = Fields[1];
            DataTable dt = new DataTable();

            dt.Columns.Add(Fields[0]);
            dt.Columns.Add(Fields[1]);
            for (int i = 0; i < dr.Length; i++)
            {
                dt.Rows.Add(dr[i][Fields[0]], dr[i][Fields[1]]);
            }

            comboName.DataSource = dt;

            if (comboName.Items.Count > 0)
            {
                if (selectedIndex > -1)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Binds the given table directly, with Fields[0] as the value and Fields[1] as the display
        /// column.
        /// </summary>
        public static void setCombo(ComboBox comboName, int selectedIndex, DataTable dt, params string[] Fields)
        {
            comboName.ValueMember = Fields[0];
            comboName.DisplayMember = Fields[1];
            comboName.DataSource = dt;

            if (comboName.Items.Count > 0)
            {
                if (selectedIndex > -1)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same as setCombo, but fills a ListBox using the connection passed in.
        /// </summary>
        public static void setListBox(SqlConnection sqlCon, ListBox ListName, int selectedIndex, string TableName, params string[] Fields)
        {
            CBaseInformation bInfo = new CBaseInformation();
            bInfo.TableName = TableName;
            ListName.DataSource = bInfo.Fetch(sqlCon, Fields);
            
            if (ListName.Items.Count > 0)
            {
                ListName.DisplayMember = "Description";
                ListName.ValueMember = "Id";
                if (selectedIndex > -1)
                    ListName.SelectedIndex = selectedIndex;
                else
                    ListName.SelectedIndex = -1;
            }

            bInfo = null;
        }

        #region setValue           
        /// <summary>
        /// Returns field when it holds a meaningful value and val otherwise. A meaningful value is
        /// a non-empty string, a DateTime whose year is above 10, or an Int16 above 0. So (short)0
        /// gives val, a DateTime.MinValue (year 1) gives val, and an Int32 of 5 also gives val
        /// because only Int16 is tested.
        /// </summary>
        public static object setValue(object field, object val)
        {
            if (field is String && (string)field != "")
                return field;
            if (field is DateTime && ((DateTime)field).Year > 10)
                return field;
            if (field is Int16 && Convert.ToInt16(field) > 0)
                return field;
            
            return val;
        }
        #endregion

        /// <summary>
        /// For a grid it toggles AllowDelete, on bound grids only, and sets every column's
        /// Selectable. Otherwise it sets Enabled on leaves whose container can focus or be
        /// selected, skipping those tagged "false". Containers themselves keep their Enabled state.
        /// </summary>
        public static void setEnabled(Control cl, bool value)
        {
            if (cl is GridEX)
            {
                if (((GridEX)cl).BoundMode == BoundMode.Bound)
                    ((GridEX)cl).AllowDelete = value ? InheritableBoolean.True : InheritableBoolean.False;

                foreach (GridEXTable table in ((GridEX)cl).Tables)
                {
                    foreach (GridEXColumn column in table.Columns)
                    {
                        column.Selectable = value;
                    }
                }
            }
            else
                foreach (Control clr in cl.Controls)
                {
                    if (clr.Controls.Count > 0)
                        setEnabled(clr, value);
                    else if (clr.Parent.CanFocus || clr.Parent.CanSelect)
                        if (clr is TextBox && clr.Parent is FADatePicker)
                        {
                            // For a date picker the Tag and Enabled of the picker itself are used,
                            // not those of its inner TextBox.
                            if (Convert.ToString(clr.Parent.Tag) != "false") clr.Parent.Enabled = value;
                        }
                        else if (clr is TextBox || clr is RichTextBox || clr is MaskedTextBox || clr is TreeView || clr is Button)
                        {
                            if (Convert.ToString(clr.Tag) != "false") clr.Enabled = value;
                        }
                        else if (clr is ComboBox)
                        {   
                            if (Convert.ToString(((ComboBox)clr).Tag) != "false") ((ComboBox)clr).Enabled = value;
                        }
                        else if (clr is CheckBox)
                        {
                            if (Convert.ToString(((CheckBox)clr).Tag) != "false") ((CheckBox)clr).Enabled = value;
                        }
                        else if (clr is RadioButton)
                        {
                            if (Convert.ToString(((RadioButton)clr).Tag) != "false") ((RadioButton)clr).Enabled = value;
                        }
                        else if (clr is PictureBox)
                        {
                            if (Convert.ToString(((PictureBox)clr).Tag) != "false") ((PictureBox)clr).Enabled = value;
                        }
                }
        }

        /// <summary>
        /// A TextBox inside a NumericEditBox gets arrValue[0], and any other TextBox, including one
        /// inside a date picker, gets arrValue[1]. The array needs at least two non-null entries.
        /// Leaves in containers that can neither focus nor be selected are skipped.
        /// </summary>
        public static void setTextValue(Control cl, object[] arrValue)
        {
            foreach (Control clr in cl.Controls)
            {
                if (clr.Controls.Count > 0)
                    setTextValue(clr, arrValue);
                else
                    if (clr.Parent.CanFocus || clr.Parent.CanSelect)
                        if (clr.Parent is NumericEditBox)
                            clr.Text = arrValue[0].ToString();
                        else if (clr is TextBox)
                            clr.Text = arrValue[1].ToString();
            }
        }
    }
}
