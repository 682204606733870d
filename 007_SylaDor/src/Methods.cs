/*
 * Static helpers shared by the WinForms screens of the application. They check that required
 * inputs are filled, reset, enable or disable every input under a container by walking the control
 * tree, bind combo boxes, list boxes, grid value lists and tree nodes to records fetched through
 * CBaseInformation, and replace captions with strings from a ResourceManager. Most tree walks act
 * only on leaf controls and identify composite controls such as date pickers and numeric boxes
 * through the parent of their inner TextBox. checkValue leaves its result in the shared IsEmpty
 * and tabIndex fields. The context-menu builders store the target control and a hash key that
 * MenuClick reads later. closeCheck relies on FormName, addParent and parentText to collect the
 * captions of tab pages that hold unsaved input.
 */
namespace SylaDor
{
    using System;
    using System.Threading;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using System.Collections;
    using DatabaseManager;
    using Janus.Windows.GridEX;
    using Janus.Windows.ExplorerBar;
    using Janus.Windows.UI.Tab;
    using Janus.Windows.GridEX.EditControls;
    using FarsiLibrary.Win.Controls;
    using FarsiLibrary.Win.DatePickerFarsi;
    using FarsiLibrary.Utils;
    using GPBaseInformationManagementBll;
    using Stimulsoft.Report;
    using CCollection = BaseInformationManagementBll.CCollection;


    /// <summary>
    /// Every member is static, so the fields below are one set of state for the whole process,
    /// shared by every form that calls these helpers.
    /// </summary>
    public class Methods
    {
        /// <summary>
        /// Message and caption lookups use the BaseTools resources of the running assembly, keyed
        /// by names such as "msgEmpty" or "msgCaution". Several methods set IgnoreCase to false
        /// before looking up, so keys must match their case exactly.
        /// </summary>
        static public ResourceManager rm = new ResourceManager("SylaDor.Properties.BaseTools", Assembly.GetExecutingAssembly());
        #region Methods

        /// <summary>
        /// checkValue sets this to true when it finds an empty required control and never sets it
        /// back to false. A caller validating several controls must therefore reset it before the
        /// first check and read it after the last.
        /// </summary>
        public static bool IsEmpty = false;
        /// <summary>
        /// Holds the TabIndex of the last empty control that checkValue flagged. An empty control
        /// is focused only when its TabIndex is not above this value. Starting from 0, controls
        /// checked with tab indexes 5, 3 and 7 give no focus for 5, focus for 3 (3 &lt;= 5), and no
        /// focus for 7. The value is never reset inside this class.
        /// </summary>
        public static int tabIndex = 0;
        public static string CompanyName = "";
        /// <summary>
        /// Has no storage of its own; reading or writing it goes straight to the static
        /// CBaseInformation.ConnectionString, so a change here affects every later fetch made
        /// through that class.
        /// </summary>
        public static string ConnString { get { return CBaseInformation.ConnectionString; } set { CBaseInformation.ConnectionString = value; } }
        /// <summary>
        /// Last action picked from a context menu built by setContextMenu or
        /// setContextMenuStatement; None is the default value until a menu item is clicked.
        /// </summary>
        public enum enumContextMenu { None, New, Delete, Update }
        /// <summary>
        /// Written only by MenuClick, so it always holds the most recent choice across all forms.
        /// </summary>
        public static enumContextMenu cntxtMnu;
        public enum FunctionState { New = 0, Edit = 1 };
        /// <summary>
        /// Container whose inputs MenuClick enables or disables; set by the context-menu builders
        /// after the menu is shown.
        /// </summary>
        static Control cControl;
        /// <summary>
        /// Key under which MenuClick files the chosen action in hshTable, taken from the hashKey
        /// argument of the latest context-menu call.
        /// </summary>
        static string hshKey;
        /// <summary>
        /// Maps each caller-supplied hash key to the last enumContextMenu value chosen for it, so
        /// different screens can read their own last action instead of the single shared cntxtMnu.
        /// </summary>
        public static Hashtable hshTable = new Hashtable();
        public static bool bClose;
        public static string sSystemName;
        public static byte[] CompanyLogo;

        /// <summary>
        /// Adds text to the list only when no existing element's ToString equals it, using a
        /// case-sensitive comparison. This keeps each tab-page caption once in the list that
        /// FormName builds for closeCheck. Elements must not be null, since each one is converted
        /// with ToString.
        /// </summary>
        public static void addParent(string text, ArrayList frmName)
        {
            bool found = false;
            for (int i = 0; i < frmName.Count; i++)
            {
                if (text == frmName[i].ToString())
                    found = true;
            }
            if (!found)
                frmName.Add(text);
        }

        /// <summary>
        /// Multiplies the value of each currency-masked NumericEditBox by 1000, so 25 becomes
        /// 25000. Convert.ToInt64 rounds a fractional value first and turns a null value into 0.
        /// The loop recurses only into children that have children of their own. A NumericEditBox
        /// has an inner TextBox, so it is reached as cl by the recursion.
        /// </summary>
        public static void addZero(Control cl)
        {
            if (cl is NumericEditBox && ((NumericEditBox)cl).FormatMask == NumericEditFormatMask.Currency)
                ((NumericEditBox)cl).Value = Convert.ToInt64(((NumericEditBox)cl).Value) * 1000L;
            foreach (Control c in cl.Controls)
            {
                if (c.Controls.Count > 0)
                    addZero(c);
            }
        }

        /// <summary>
        /// Checks one required input and returns its value as a string, or "" when it is empty. For
        /// an empty input it sets IsEmpty, shows the resource text named by message[0] (key
        /// "msgEmpty" when no message is passed) on the ErrorProvider, may focus the control, and
        /// records its TabIndex. For a filled input it clears that control's error. Control types
        /// not listed below are returned as trimmed text without any check.
        /// </summary>
        public static string checkValue(Control ctrl, ErrorProvider errProvider, params string[] message)
        {
            // msgStr is a resource key rather than display text; only the GridEX branch falls back
            // to showing the key itself when the lookup finds nothing.
            string msgStr = "msgEmpty";
            if (message.Length > 0)
            {
                msgStr = message[0];
            }
            // MaskedTextBox and RichTextBox derive from TextBoxBase, not TextBox. This test names
            // RichTextBox explicitly, while a plain MaskedTextBox falls through to its own branch
            // further down.
            if (((((ctrl is System.Windows.Forms.ComboBox) || (ctrl is MultiColumnCombo)) || (ctrl is System.Windows.Forms.TextBox)) || (ctrl is MaskedEditBox)) || (ctrl is System.Windows.Forms.RichTextBox))
            {
                // Text made only of spaces counts as empty, because it is trimmed before the
                // comparison.
                if (ctrl.Text.Trim() == "")
                {
                    Methods.IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(ctrl, rm.GetString(msgStr));
                    // A control is focused only when it does not come after the last flagged one
                    // in tab order, so on a form checked top to bottom the earliest empty field
                    // ends up with focus.
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;

                        
                    return "";
                }
                // Setting an empty string removes any error icon left by an earlier failed check.
                errProvider.SetError(ctrl, "");
                // A ComboBox returns its SelectedValue, not its displayed text. Typed text that
                // matches no bound item gives "" without setting IsEmpty, because the emptiness
                // test above looks only at Text.
                if (ctrl is System.Windows.Forms.ComboBox)
                    return (((System.Windows.Forms.ComboBox)ctrl).SelectedValue != null ? ((System.Windows.Forms.ComboBox)ctrl).SelectedValue.ToString() : "");
                else if (ctrl is MultiColumnCombo)
                    return (((MultiColumnCombo)ctrl).Value != null ? ((MultiColumnCombo)ctrl).Value.ToString() : "");
                else if (ctrl is MaskedEditBox)
                    return string.Format("{0:t}", ctrl.Text.Trim());
                
                else
                    return ctrl.Text.Trim();
            }
            else if (ctrl is NumericEditBox)
            {
                // A value of zero counts as empty, so a required numeric box cannot hold 0.
                // Fractions are rounded first, so 0.4 is flagged as empty, and a null value
                // converts to 0 and is flagged as well.
                if (Convert.ToInt64(((NumericEditBox)ctrl).Value) == 0)
                {
                    Methods.IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(ctrl, rm.GetString(msgStr));
                    
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                errProvider.SetError(ctrl, "");
                return  ((NumericEditBox)ctrl).Value.ToString();
            }
            else if (ctrl is System.Windows.Forms.MaskedTextBox)
            {
                // A masked box whose text still equals its mask, or with no mask position filled
                // in, has had nothing typed into it.
                if (((System.Windows.Forms.MaskedTextBox)ctrl).Text == ((System.Windows.Forms.MaskedTextBox)ctrl).Mask || (((System.Windows.Forms.MaskedTextBox)ctrl).MaskedTextProvider != null && ((System.Windows.Forms.MaskedTextBox)ctrl).MaskedTextProvider.AssignedEditPositionCount == 0))
                {
                    // An unfilled mask reports an error through the same steps as the other
                    // branches.
                    Methods.IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError((System.Windows.Forms.MaskedTextBox)ctrl, rm.GetString(msgStr));
                    if (ctrl.TabIndex <= tabIndex)    
                    ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                errProvider.SetError(ctrl, "");
                return ((System.Windows.Forms.MaskedTextBox)ctrl).Text.Trim();
            }
            else if (ctrl is FarsiLibrary.Win.Controls.FADatePicker)
            {
                // An empty Text means no date has been chosen. Otherwise the result is the picked
                // date at midnight, formatted as a DateTime string in the current culture.
                if (((FarsiLibrary.Win.Controls.FADatePicker)ctrl).Text == "")
                {
                    Methods.IsEmpty = true;
                    rm.IgnoreCase = false;
                    errProvider.SetError(((FarsiLibrary.Win.Controls.FADatePicker)ctrl), rm.GetString(msgStr));
                    if (ctrl.TabIndex <= tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                errProvider.SetError(ctrl, "");
                return ((FarsiLibrary.Win.Controls.FADatePicker)ctrl).SelectedDateTime.Date.ToString();
            }
            else if (ctrl is GridEX)
            {
                // A grid counts as empty when it has no rows, or when its only row is the total
                // row that it shows because TotalRow is True.
                if ((((GridEX)ctrl).RowCount == 0) || ((((GridEX)ctrl).RowCount == 1) && (((GridEX)ctrl).TotalRow == InheritableBoolean.True)))
                {
                    Methods.IsEmpty = true;
                    rm.IgnoreCase = false;
                    // When msgStr is not a resource key, it is shown as the error text itself, so
                    // callers can pass a grid message directly.
                    if (rm.GetString(msgStr) != null)
                        errProvider.SetError(((GridEX)ctrl), rm.GetString(msgStr));
                    else
                        errProvider.SetError(((GridEX)ctrl), msgStr);

                    if (ctrl.TabIndex < tabIndex)
                        ctrl.Focus();
                    tabIndex = ctrl.TabIndex;
                    return "";
                }
                // A filled grid also returns "", so for grids the call is useful only for its
                // effect on IsEmpty and the ErrorProvider.
                errProvider.SetError(ctrl, "");
                return "";
            }
            else
            {
                // Any other control is not validated and leaves IsEmpty and tabIndex unchanged.
                return ctrl.Text.Trim();
            }
        }

        /// <summary>
        /// Returns whether the form may close. FormName collects the captions of tab pages that
        /// contain entered data. If there are none, the method returns true without asking.
        /// Otherwise it shows the captions between the msgClose1 and msgClose2 texts and maps the
        /// answer: Yes returns false, No returns true.
        /// </summary>
        public static bool closeCheck(Control cl)
        {
            ArrayList frmName = new ArrayList();
            // FormName fills the list it is given and returns that same list, so the new ArrayList
            // created above is the one that is used.
            frmName = FormName(cl, frmName);

            string message = "";
            for (int i = 0; i < frmName.Count; i++)
            {
                // Each caption goes on its own line, so message is non-empty exactly when at least
                // one caption was found.
                message += '\n' + frmName[i].ToString();
            }
            if (message.Length != 0)
            {
                rm.IgnoreCase = false;
                message = rm.GetString("msgClose1") + '\n' + message+ '\n' + '\n' + rm.GetString("msgClose2");
                // Under a right-to-left culture the same dialog is shown with RightAlign so that
                // the text reads from the right edge.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                {
                    if (DialogResult.Yes == MessageBox.Show(message, rm.GetString("msgCaution"), MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign))
                        return false;
                    else
                        return true;
                }
                else
                {
                    if (DialogResult.Yes == MessageBox.Show(message, rm.GetString("msgCaution"), MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1))
                        return false;
                    else
                        return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Adds one child node to tn for each record fetched from TableName, with text "Description
        /// (Id)" and Tag set to the Id. A record with Description "North" and Id 3 gives the node
        /// "North (3)". Existing children are kept, and a null fetch result adds nothing.
        /// </summary>
        public static void createTreeNode(TreeNode tn, string TableName, params string[] Fields)
        {
            
            GPBaseInformationManagementBll.CBaseInformation com = new GPBaseInformationManagementBll.CBaseInformation();
            com.TableName = TableName;
            CCollection com1 = com.Fetch(Fields);

            if (com1 != null)
            {
                for (int i = 0; i < com1.Count; i++)
                {
                    TreeNode tn2 = new TreeNode();
                    tn2.Text = ((CBaseInformation)com1[i]).Description + " (" + ((CBaseInformation)com1[i]).Id + ")";
                    tn2.Tag = ((CBaseInformation)com1[i]).Id;
                    tn.Nodes.Add(tn2);
                }
            }
        }

        /// <summary>
        /// Builds the date string from the Year, Month and Day properties of date, padding month
        /// and day to two digits, so month 3 and day 5 become "03" and "05". The two-digit year
        /// forms take the third and fourth characters of the year string. They therefore assume a
        /// four-digit year, and Substring throws for a year with fewer than four digits.
        /// </summary>
        public static string createDate(DateTime date, string type)
        {
            switch (type)
            {
                case "YYYY/MM/DD":
                    return (date.Year.ToString() + "/" + date.Month.ToString().PadLeft(2, '0') + "/" + date.Day.ToString().PadLeft(2, '0'));
                case "YY/MM/DD":
                    return (date.Year.ToString().Substring(2, 2) + "/" + date.Month.ToString().PadLeft(2, '0') + "/" + date.Day.ToString().PadLeft(2, '0'));
                case "YYYY/MM":
                    return (date.Year.ToString() + "/" + date.Month.ToString().PadLeft(2, '0'));
                case "YY/MM":
                    return (date.Year.ToString().Substring(2, 2) + "/" + date.Month.ToString().PadLeft(2, '0'));
                case "YYYYMMDD":
                    return (date.Year.ToString() + date.Month.ToString().PadLeft(2, '0') + date.Day.ToString().PadLeft(2, '0'));
                case "YYMMDD":
                    return (date.Year.ToString().Substring(2, 2) + date.Month.ToString().PadLeft(2, '0') + date.Day.ToString().PadLeft(2, '0'));
                case "YYYYMM":
                    return (date.Year.ToString() + date.Month.ToString().PadLeft(2, '0'));
                case "YYMM":
                    return (date.Year.ToString().Substring(2, 2) + date.Month.ToString().PadLeft(2, '0'));
                // Any format string not matched above produces the same result as "YYYY/MM/DD".
                default:
                    return (date.Year.ToString() + "/" + date.Month.ToString().PadLeft(2, '0') + "/" + date.Day.ToString().PadLeft(2, '0'));
            }
        }

        /// <summary>
        /// Asks for confirmation with the msgDelete text and Yes/No buttons, using its own
        /// ResourceManager over the same BaseTools resources; the caller compares the result with
        /// DialogResult.Yes.
        /// </summary>
        public static DialogResult deleteMessage()
        {
            ResourceManager rm = new ResourceManager("SylaDor.Properties.BaseTools", Assembly.GetExecutingAssembly());
            rm.IgnoreCase = false;
            return MessageBox.Show(rm.GetString("msgDelete"), rm.GetString("msgCaution"), MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// Clears only the input that currently has focus under cl. A focused MultiColumnCombo has
        /// its value set to null, and a focused ComboBox has its selection removed. Any exception
        /// from a control ends the walk without reaching the caller.
        /// </summary>
        public static void deleteText(Control cl)
        {
            try
            {
                // A composite control such as MultiColumnCombo has child controls, so the loop
                // below recurses into it instead of treating it as a leaf. This check on cl is
                // where such a control is handled.
                if (cl is MultiColumnCombo && cl.Focused)
                    ((MultiColumnCombo)cl).Value = null;
                foreach (Control c in cl.Controls)
                {
                    if (c.Controls.Count > 0)
                        deleteText(c);
                    else
                    {
                        if (c is System.Windows.Forms.ComboBox && c.Focused)
                            (c as System.Windows.Forms.ComboBox).SelectedIndex = -1;
                        else if (c is TextBox && c.Parent is FADatePicker && c.Focused)
                        {
                            (c.Parent as FADatePicker).SelectedDateTime = (c.Parent as FADatePicker).SelectedDateTime.AddHours(1);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Resets every leaf input under cl, clears its error icon, and focuses the input whose own
        /// TabIndex and parent's TabIndex are both 0. Composite controls are reached through their
        /// inner TextBox and handled by the type of its parent. Unlike emptyObject and
        /// emptyComplete, this method never changes Enabled.
        /// </summary>
        public static void emptyControls(Control cl, ErrorProvider errProvider)
        {
            if (cl is MultiColumnCombo )
            {
                ((MultiColumnCombo)cl).Value = null;
                errProvider.SetError(cl, "");
                // Reads cl.Parent, so a MultiColumnCombo passed here must be placed inside a
                // container.
                if (cl.TabIndex == 0 && cl.Parent.TabIndex == 0)
                    cl.Focus();
            }
            foreach (Control c in cl.Controls)
            {
                if (c.Controls.Count > 0)
                    emptyControls(c, errProvider);
                else
                {
                    // A date picker is reached through its inner TextBox. Both that text and the
                    // picker's own Text are cleared, and the error is cleared on the picker, where
                    // checkValue sets it.
                    if (c is TextBox && c.Parent is FADatePicker)
                    {
                        c.Text = "";
                        ((FADatePicker)c.Parent).Text = "";
                        errProvider.SetError(c.Parent, "");
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (!(c is Label))
                    {
                        if (c is TextBox && c.Parent is NumericEditBox)
                        {
                            // A numeric box is reset to "0" rather than blank, a value that
                            // checkValue later reports as empty.
                            c.Text = "0";
                            errProvider.SetError(c.Parent, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is TextBox && c.Parent is MaskedEditBox && c.Parent is MaskedEditBox )
                        {
                            // The masked box's inner text is cleared, and its error is removed
                            // from the MaskedEditBox parent, the control that checkValue flags.
                            c.Text = "";
                            errProvider.SetError(c.Parent, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if ((c is TextBox) || (c is System.Windows.Forms.MaskedTextBox))
                        {
                            c.Text = "";
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();

                        }
                        else if (c is PictureBox)
                        {
                            // For a picture box only the error is cleared; its image is left in
                            // place.
                            errProvider.SetError(c, "");
                        }
                        else if (c is System.Windows.Forms.ComboBox)
                        {
                            ((System.Windows.Forms.ComboBox)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is MultiColumnCombo)
                        {
                            ((MultiColumnCombo)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is CheckBox)
                        {
                            ((CheckBox)c).Checked = false;
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is RadioButton)
                        {
                            // A radio button keeps its checked state; only its error is cleared.
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c.Parent is GridEX && ((GridEX)c.Parent).BoundMode == BoundMode.Bound)
                        {
                            ((GridEX)c.Parent).ClearItems();
                            errProvider.SetError(c.Parent, "");
                            ((GridEX)c.Parent).CancelCurrentEdit();
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();

                            // c comes from cl.Controls, so c.Parent is cl and the cast of cl to
                            // GridEX holds. Columns tagged "false" stay unselectable, while every
                            // other column becomes selectable again.
                            foreach (GridEXTable gt in ((GridEX)cl).Tables)
                            {
                                foreach (GridEXColumn gc in gt.Columns)
                                {
                                    if (Convert.ToString(gc.Tag) != "false")
                                        gc.Selectable = true;
                                }
                            }
                        }
                        else if (c is MultiColumnCombo )
                        {
                            ((MultiColumnCombo)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is System.Windows.Forms.Button || c is TreeView)
                        {
                            // Buttons and tree views keep their state; only their errors are
                            // cleared.
                            errProvider.SetError(c, "");
                        }
                        else if (c is RichTextBox)
                        {
                            ((RichTextBox)c).Clear();
                            errProvider.SetError(c, "");
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets inputs in the same way as emptyControls, with three differences. It touches only
        /// leaves whose parent can focus or select, so inputs inside hidden or disabled containers
        /// keep their values. It blanks numeric boxes instead of writing "0". It also re-enables
        /// each reset control unless the control's Tag is the string "false".
        /// </summary>
        public static void emptyObject(Control cl, ErrorProvider errProvider)
        {
            // Checks cl itself because the loop below recurses into a MultiColumnCombo, which has
            // children, instead of handling it as a leaf. Such a combo is always re-enabled,
            // whatever its Tag.
            if (cl is MultiColumnCombo && (cl.Parent.CanFocus || cl.Parent.CanSelect))
            {
                ((MultiColumnCombo)cl).Value = null;
                errProvider.SetError(cl, "");
                cl.Enabled = true;
                if (cl.TabIndex == 0 && cl.Parent.TabIndex == 0)
                    cl.Focus();
            }
            foreach (Control c in cl.Controls)
            {
                if (c.Controls.Count > 0)
                    emptyObject(c, errProvider);
                else
                {
                    // The picker's own parent is tested here because the picker itself is being
                    // re-enabled, and a disabled picker would otherwise fail the parent check made
                    // for the other branches.
                    if (c is TextBox && c.Parent is FADatePicker && (c.Parent.Parent.CanFocus || c.Parent.Parent.CanSelect))
                    {
                        c.Text = "";
                        ((FADatePicker)c.Parent).Text = "";
                        errProvider.SetError(c.Parent, "");
                        c.Parent.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if ((c.Parent.CanFocus || c.Parent.CanSelect) && !(c is Label))
                    {
                        if (c is TextBox && (c.Parent is NumericEditBox ||  c.Parent is MaskedEditBox))
                        {
                            c.Text = "";
                            errProvider.SetError(c.Parent, "");
                            // Convert.ToString of a null Tag gives "", so untagged controls are
                            // re-enabled; only a Tag equal to "false" keeps a control in its
                            // current state.
                            if (Convert.ToString(c.Tag) != "false")
                                c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                       
                        else if ((c is TextBox) || (c is System.Windows.Forms.MaskedTextBox))
                        {
                            c.Text = "";
                            errProvider.SetError(c, "");
                            if (Convert.ToString(c.Tag) != "false")
                                c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is PictureBox)
                        {
                            errProvider.SetError(c, "");
                        }
                        else if (c is System.Windows.Forms.ComboBox)
                        {
                            ((System.Windows.Forms.ComboBox)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            // A ComboBox tagged "false" is actively disabled rather than left as
                            // it was, as happens for the other control types.
                            if (Convert.ToString(((System.Windows.Forms.ComboBox)c).Tag) != "false")
                                ((System.Windows.Forms.ComboBox)c).Enabled = true;
                            else
                                ((System.Windows.Forms.ComboBox)c).Enabled = false;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is CheckBox)
                        {
                            ((CheckBox)c).Checked = false;
                            errProvider.SetError(c, "");
                            if (Convert.ToString(((CheckBox)c).Tag) != "false")
                                ((CheckBox)c).Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is RadioButton)
                        {
                            errProvider.SetError(c, "");
                            if (Convert.ToString(((RadioButton)c).Tag) != "false")
                                ((RadioButton)c).Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c.Parent is GridEX && ((GridEX)c.Parent).BoundMode == BoundMode.Bound)
                        {
                            ((GridEX)c.Parent).ClearItems();
                            errProvider.SetError(c.Parent, "");
                            ((GridEX)c.Parent).CancelCurrentEdit();
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                            // As in emptyControls, cl is the grid here because c is one of its
                            // direct children.
                            foreach (GridEXTable gt in ((GridEX)cl).Tables)
                            {
                                foreach (GridEXColumn gc in gt.Columns)
                                {
                                    if (Convert.ToString(gc.Tag) != "false")
                                        gc.Selectable = true;
                                }
                            }
                        }
                        else if (c is MultiColumnCombo)
                        {
                            ((MultiColumnCombo)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is System.Windows.Forms.Button || c is TreeView)
                        {
                            errProvider.SetError(c, "");
                            if (Convert.ToString(c.Tag) != "false")
                                c.Enabled = true;
                        }
                        else if (c is RichTextBox)
                        {
                            ((RichTextBox)c).Clear();
                            errProvider.SetError(c, "");
                            if (Convert.ToString(c.Tag) != "false")
                                c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets inputs like emptyObject but without the parent focus test or any Tag check. Every
        /// input it reaches ends up blank and enabled, including controls tagged "false" and
        /// controls inside hidden containers.
        /// </summary>
        public static void emptyComplete(Control cl, ErrorProvider errProvider)
        {
            if (cl is MultiColumnCombo)
            {
                ((MultiColumnCombo)cl).Value = null;
                errProvider.SetError(cl, "");
                cl.Enabled = true;
                if (cl.TabIndex == 0 && cl.Parent.TabIndex == 0)
                    cl.Focus();
            }
            foreach (Control c in cl.Controls)
            {
                if (c.Controls.Count > 0)
                    emptyComplete(c, errProvider);
                else 
                {
                    if(c is TextBox && c.Parent is FADatePicker)
                    {
                        c.Text = "";
                        ((FADatePicker)c.Parent).Text = "";
                        errProvider.SetError(c.Parent, "");
                        // The picker itself is enabled, since its inner TextBox is only the path
                        // by which the picker is found.
                        c.Parent.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (!(c is Label))
                    {
                        if (c is TextBox && (c.Parent is NumericEditBox || c.Parent is MaskedEditBox))
                        {
                            c.Text = "";
                            errProvider.SetError(c.Parent, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if ((c is TextBox) || (c is System.Windows.Forms.MaskedTextBox))
                        {
                            c.Text = "";
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is System.Windows.Forms.ComboBox)
                        {
                            ((System.Windows.Forms.ComboBox)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is CheckBox)
                        {
                            ((CheckBox)c).Checked = false;
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is RadioButton)
                        {
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c.Parent is GridEX && ((GridEX)c.Parent).BoundMode == BoundMode.Bound)
                        {
                            ((GridEX)c.Parent).ClearItems();
                            errProvider.SetError(c.Parent, "");
                            ((GridEX)c.Parent).CancelCurrentEdit();
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                            foreach (GridEXTable gt in ((GridEX)cl).Tables)
                            {
                                foreach (GridEXColumn gc in gt.Columns)
                                {
                                    if (Convert.ToString(gc.Tag) != "false")
                                        gc.Selectable = true;
                                }
                            }
                        }
                        else if (c is MultiColumnCombo)
                        {
                            ((MultiColumnCombo)c).SelectedItem = null;
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                        else if (c is System.Windows.Forms.Button || c is TreeView)
                        {
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                        }
                        else if (c is RichTextBox)
                        {
                            ((RichTextBox)c).Clear();
                            errProvider.SetError(c, "");
                            c.Enabled = true;
                            if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                                c.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets leaves under focusable parents much as emptyObject does, but it does not inspect
        /// cl itself or grids and does not clear check-box errors. Buttons are enabled without a
        /// Tag check, and a radio button is enabled only when its container has TabIndex 0.
        /// </summary>
        public static void emptyText(Control cl, ErrorProvider errProvider)
        {
            foreach (Control c in cl.Controls)
            {
                if (c.Controls.Count > 0)
                    emptyText(c, errProvider);
                else if ((c.Parent.CanFocus || c.Parent.CanSelect) && !(c is Label))
                {
                    // The numeric and masked box test comes before the date picker test, so a
                    // picker's inner TextBox still reaches the picker branch: its parent is
                    // neither of those two types.
                    if (c is TextBox && (c.Parent is NumericEditBox || c.Parent is MaskedEditBox))
                    {
                        c.Text = "";
                        errProvider.SetError(c.Parent, "");
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (c is TextBox && c.Parent is FADatePicker)
                    {
                        c.Text = "";
                        ((FADatePicker)c.Parent).Text = "";
                        errProvider.SetError(c.Parent, "");
                        c.Parent.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if ((c is TextBox) || (c is System.Windows.Forms.MaskedTextBox))
                    {
                        c.Text = "";
                        errProvider.SetError(c, "");
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (c is System.Windows.Forms.ComboBox)
                    {
                        ((System.Windows.Forms.ComboBox)c).SelectedItem = null;
                        errProvider.SetError(c, "");
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (c is CheckBox)
                    {
                        ((CheckBox)c).Checked = false;
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (c is RadioButton && c.Parent.TabIndex == 0)
                    {
                        c.Enabled = true;
                        if (c.TabIndex == 0)
                            c.Focus();
                    }
                    else if (c is Button)
                    {
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }

                    else if (c is TreeView)
                    {
                        errProvider.SetError(c, "");
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                    else if (c is RichTextBox)
                    {
                        ((RichTextBox)c).Clear();
                        errProvider.SetError(c, "");
                        c.Enabled = true;
                        if (c.TabIndex == 0 && c.Parent.TabIndex == 0)
                            c.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the records of tableName and fills the named column's value list with Id as the
        /// value and Description as the text, so cells that store an Id display the matching
        /// description. When the fetch returns null, the value list is left as it was.
        /// </summary>
        public static void FillValueList(GridEX gridName, string ColumnName, string tableName, string[] Fields)
        {
            GridEXColumn clmTemplate = gridName.RootTable.Columns[ColumnName];
            GridEXValueListItemCollection valueList = clmTemplate.ValueList;
            CBaseInformation com = new CBaseInformation();
            com.TableName = tableName;
            CCollection c = com.Fetch(Fields);
            if (c != null)
                valueList.PopulateValueList(c, "Id", "Description");

        }

        /// <summary>
        /// Copies two columns from the given rows into a new table whose columns have the default
        /// string type. Fields[0] is the stored value and Fields[1] the shown text, so Fields needs
        /// at least two names and each row must contain both columns. An empty row array gives an
        /// empty value list.
        /// </summary>
        public static void FillValueList(GridEX gridName, string ColumnName, DataRow[] dr, string[] Fields)
        {
            GridEXColumn clmTemplate = gridName.RootTable.Columns[ColumnName];
            GridEXValueListItemCollection valueList = clmTemplate.ValueList;
            DataTable dt = new DataTable();
            dt.Columns.Add(Fields[0]);
            dt.Columns.Add(Fields[1]);

            for (int i = 0; i < dr.Length; i++)
            {
                dt.Rows.Add(new object[] { dr[i][Fields[0]], dr[i][Fields[1]] });
            }
            valueList.PopulateValueList(dt.CreateDataReader(), Fields[0], Fields[1]);

        }

        /// <summary>
        /// Reads the table directly, so dt must have columns named Fields[0] for the value and
        /// Fields[1] for the text.
        /// </summary>
        public static void FillValueList(GridEX gridName, string ColumnName, DataTable dt, string[] Fields)
        {
            GridEXColumn clmTemplate = gridName.RootTable.Columns[ColumnName];
            GridEXValueListItemCollection valueList = clmTemplate.ValueList;
             
            valueList.PopulateValueList(dt.CreateDataReader(), Fields[0], Fields[1]);

        }

        /// <summary>
        /// Returns the immediate parent, or null for a control with no parent; parentText climbs
        /// one level per call.
        /// </summary>
        public static Control findParent(Control cl)
        {
            return cl.Parent;
        }

        /// <summary>
        /// Walks the leaves under c1 and adds to frmName the caption of the enclosing UITabPage of
        /// each input that holds data. A TextBox three levels below a grid that allows new rows
        /// counts unless its text is "0". A NumericEdit's text counts unless it is "0" or empty.
        /// Other text boxes count when non-empty, except inside date pickers, numeric boxes and
        /// grid editors, and combo boxes count when their text is non-empty.
        /// </summary>
        public static ArrayList FormName(Control c1, ArrayList frmName)
        {
            foreach (Control c in c1.Controls)
            {
                if (c.Controls.Count > 0)
                    FormName(c, frmName);
                else
                {
                    // The grandparent and great-grandparent chain is dereferenced for every
                    // TextBox, so each TextBox reached must have at least three ancestors.
                    if (c is TextBox && c.Parent.Parent.Parent is GridEX && ((GridEX)c.Parent.Parent.Parent).AllowAddNew == InheritableBoolean.True && c.Text.Trim() != "0")
                        addParent(parentText(c.Parent), frmName);
                    else if (c is TextBox && c.Parent is NumericEdit && c.Text.Trim() != "0" && c.Text.Trim() != "")
                        addParent(parentText(c.Parent), frmName);
                    else if (c is TextBox && !(c.Parent is FADatePicker) && !(c.Parent.Parent.Parent is GridEX) && !(c.Parent is NumericEditBox)&& c.Text.Trim().Length != 0)
                    {
                        addParent(parentText(c.Parent), frmName);
                    }
                    else if (c is ComboBox && c.Text.Trim().Length != 0)
                        addParent(parentText(c.Parent), frmName);
                }
            }
            // Returns the same list that was passed in, now extended with any new captions;
            // addParent keeps duplicates out.
            return frmName;
        }

        /// <summary>
        /// Handles clicks on the items built by setContextMenu and setContextMenuStatement,
        /// choosing by the item's Tag rather than its translated text. New and Edit enable the
        /// inputs of cControl, and Delete disables them. The choice is stored in cntxtMnu and in
        /// hshTable under hshKey, with Edit recorded as Update. Both fields come from the most
        /// recent context-menu call.
        /// </summary>
        public static void MenuClick(object sender, EventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            if (mi.Tag.ToString() == "New")
            {
                setEnabled(cControl, true);
                cntxtMnu = enumContextMenu.New;
                hshTable[hshKey] = enumContextMenu.New;
             
            }
            else if (mi.Tag.ToString() == "Delete")
            {
                setEnabled(cControl, false);
                cntxtMnu = enumContextMenu.Delete;
                hshTable[hshKey] = enumContextMenu.Delete;
            }
            else if (mi.Tag.ToString() == "Edit")
            {
                setEnabled(cControl, true);
                cntxtMnu = enumContextMenu.Update;
                hshTable[hshKey] = enumContextMenu.Update;
            }
        }

        /// <summary>
        /// Climbs from cl, cl included, until it meets a UITabPage and returns that page's caption.
        /// cl must lie inside a tab page, because past the top control findParent gets a null
        /// control and the loop fails.
        /// </summary>
        public static string parentText(Control cl)
        {
            while (!(cl is UITabPage))
            {
                cl = findParent(cl);
            }
            return cl.Text;
        }

        /// <summary>
        /// Builds the result from the last character back to the first, so "abc" gives "cba" and an
        /// empty string gives an empty string.
        /// </summary>
        public static string Reverse(string str)
        {
            string reversed = "";
            for (int i = str.Length - 1; i > -1; i--)
                reversed += str.ToCharArray()[i].ToString();
            return reversed;
        }

        /// <summary>
        /// Builds an Edit/Delete menu, assigns it to cntrl and shows it at (x - 40, y - 100) in
        /// cntrl's coordinates, so x = 200 and y = 300 place it at (160, 200). Item captions come
        /// from the mnuEdit and mnuDelete resources, while the Tags that MenuClick checks stay
        /// fixed. After showing the menu, the method stores cCtrl and hashKey for MenuClick.
        /// </summary>
        public static void setContextMenu(int x, int y, System.Windows.Forms.Control cntrl, System.Windows.Forms.Control cCtrl, string hashKey)
        {
            MenuItem mEdit = new MenuItem(rm.GetString("mnuEdit"));
            MenuItem mDelete = new MenuItem(rm.GetString("mnuDelete"));

            mEdit.Tag = "Edit";
            mDelete.Tag = "Delete";
            ContextMenu cxtMnu = new ContextMenu();
            cxtMnu.MenuItems.AddRange(new MenuItem[] { mEdit, mDelete });
            mEdit.Click += new EventHandler(MenuClick);
            mDelete.Click += new EventHandler(MenuClick);
            cntrl.ContextMenu = cxtMnu;

            Point p = new Point();
            p.X = x - 40;
            p.Y = y - 100;
            cntrl.ContextMenu.Show(cntrl, p);
            // Only the local variable is cleared; the menu stays assigned to cntrl.ContextMenu and
            // opens again on later right-clicks of that control.
            cxtMnu = null;
            cControl = cCtrl;
            
            hshKey = hashKey;
        }

        /// <summary>
        /// Same as setContextMenu, with a New item added ahead of Edit and Delete, all three routed
        /// to MenuClick.
        /// </summary>
        public static void setContextMenuStatement(int x, int y, System.Windows.Forms.Control cntrl, System.Windows.Forms.Control cCtrl, string hashKey)
        {
            MenuItem mnuNew = new MenuItem(rm.GetString("mnuNew"));
            MenuItem mnuEdit = new MenuItem(rm.GetString("mnuEdit"));
            MenuItem mnuDelete = new MenuItem(rm.GetString("mnuDelete"));
            mnuNew.Tag = "New";
            mnuEdit.Tag = "Edit";
            mnuDelete.Tag = "Delete";
            ContextMenu cxtMnu = new ContextMenu();
            cxtMnu.MenuItems.AddRange(new MenuItem[] { mnuNew, mnuEdit, mnuDelete });
            mnuNew.Click += new System.EventHandler(MenuClick);
            mnuEdit.Click += new System.EventHandler(MenuClick);
            mnuDelete.Click += new System.EventHandler(MenuClick);
            cntrl.ContextMenu = cxtMnu;

            Point p = new Point();
            p.X = x - 40;
            p.Y = y - 100;
            cntrl.ContextMenu.Show(cntrl, p);
            cxtMnu = null;
            cControl = cCtrl;
            hshKey = hashKey;

        }

        /// <summary>
        /// Turns side tab strips to the right and marks date pickers right-to-left, throughout cl's
        /// tree. A UITab whose strip is at Left, Bottom or Right moves to Right and is walked. A
        /// Top-aligned UITab falls to the last branch and is walked unchanged. A date picker is not
        /// walked.
        /// </summary>
        public static void setRightToLeft(Control cl)
        {
            foreach (Control c in cl.Controls)
            {
                if (c is UITab && ((UITab)c).TabStripAlignment != TabStripAlignment.Top)
                {
                    ((UITab)c).TabStripAlignment = TabStripAlignment.Right;
                    setRightToLeft(c);
                }
                else if (c is FADatePicker)
                {
                    c.RightToLeft = RightToLeft.Yes;

                }
                else
                {
                        setRightToLeft(c);
                }
                
            }
        }

        /// <summary>
        /// Replaces captions with resource strings keyed by control name. cl's own Text is always
        /// assigned, and GetString returns null for a missing key, which leaves that text blank.
        /// Grid column captions are keyed by column Key and explorer bar entries by Key. Tool strip
        /// items are keyed by their current text. Labels, tab pages, check boxes, radio buttons,
        /// buttons and tool strip items keep their text when no key is found.
        /// </summary>
        public static void setText(ResourceManager rm, Control cl)
        {
            cl.Text = rm.GetString(cl.Name);
            if (cl is GridEX)
            {
                ((GridEX)cl).BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = rm.GetString("gridGroupBy");
                foreach (GridEXTable gt in ((GridEX)cl).Tables)
                {
                    foreach (GridEXColumn gc in gt.Columns)
                        gc.Caption = rm.GetString(gc.Key);

                }
            }
            else if (cl is MenuStrip)
            {
                // Only three menu levels are translated. A separator in a drop-down gets its text
                // but has no items of its own.
                foreach (System.Windows.Forms.ToolStripMenuItem mi in ((MenuStrip)cl).Items)
                {
                    mi.Text = rm.GetString(mi.Name);

                    foreach (System.Windows.Forms.ToolStripItem smi in mi.DropDownItems)
                    {
                        smi.Text = rm.GetString(smi.Name);
                        if (smi is System.Windows.Forms.ToolStripMenuItem)
                            foreach (System.Windows.Forms.ToolStripItem smi2 in ((System.Windows.Forms.ToolStripMenuItem)smi).DropDownItems)
                            {
                                smi2.Text = rm.GetString(smi2.Name);
                            }
                    }
                }
            }

            else
            {
                foreach (Control c in cl.Controls)
                {
                    // A container gets its own caption and is walked through the recursive call.
                    // An ExplorerBar is kept out of this branch, even when it has child controls,
                    // so its groups and items are handled below.
                    if (c.Controls.Count > 0 && !(c is ExplorerBar))
                    {
                        c.Text = rm.GetString(c.Name);
                        setText(rm, c);
                    }
                    else if (c is TreeView)
                    {
                        // Only three levels of tree nodes are translated, each keyed by the node's
                        // Name.
                        foreach (TreeNode tn in ((TreeView)c).Nodes)
                        {
                            tn.Text = rm.GetString(tn.Name);
                            foreach (TreeNode stn in tn.Nodes)
                            {
                                stn.Text = rm.GetString(stn.Name);
                                foreach (TreeNode sstn in stn.Nodes)
                                {
                                    sstn.Text = rm.GetString(sstn.Name);
                                }
                            }
                        }
                    }
                    else if (c is Label || c is UITabPage || c is CheckBox || c is RadioButton || c is Button)
                    {
                        if (rm.GetString(c.Name) != null)
                            c.Text = rm.GetString(c.Name);

                    }
                    else if (c is ToolStrip)
                    {
                        foreach (System.Windows.Forms.ToolStripItem tsi in ((ToolStrip)c).Items)
                        {
                            if (rm.GetString(tsi.Text) != null)
                                tsi.Text = rm.GetString(tsi.Text);
                        }
                    }
                    else if (c is MenuStrip)
                    {
                        // A MenuStrip met inside a container has only its top-level items
                        // translated, unlike one passed directly as cl, which gets three levels.
                        foreach (System.Windows.Forms.ToolStripMenuItem tsmi in ((MenuStrip)c).Items)
                            tsmi.Text = rm.GetString(tsmi.Name);
                    }
                    else if (c is ExplorerBar)
                    {
                        foreach (ExplorerBarGroup ebg in ((ExplorerBar)c).Groups)
                        {
                            ebg.Text = rm.GetString(ebg.Key);
                            foreach (ExplorerBarItem ebi in ebg.Items)
                                ebi.Text = rm.GetString(ebi.Key);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the combo to the records fetched from TableName. Description and Id are set as
        /// display and value members only when at least one item exists. selectedIndex is passed
        /// through unchecked, so any value from -1 up to the item count minus one is expected.
        /// </summary>
        public static void setCombo(System.Windows.Forms.ComboBox comboName, int selectedIndex, string connectionString, string TableName, params string[] Fields)
        {
            GPBaseInformationManagementBll.CBaseInformation com = new GPBaseInformationManagementBll.CBaseInformation();
            com.TableName = TableName;
            comboName.DataSource = com.Fetch(Fields);

            if (comboName.Items.Count > 0)
            {
                comboName.DisplayMember = "Description";
                comboName.ValueMember = "Id";
                if (selectedIndex > -1)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }
            com = null;
        }

        /// <summary>
        /// Same as the overload above, except that an index outside 0 up to the item count minus
        /// one leaves the combo with no selection instead of being passed to SelectedIndex.
        /// </summary>
        public static void setCombo(System.Windows.Forms.ComboBox comboName, int selectedIndex, string TableName, params string[] Fields)
        {
            CBaseInformation com = new CBaseInformation();
            com.TableName = TableName;
            CCollection clt = com.Fetch(Fields);
            comboName.DataSource = clt;
            if (comboName.Items.Count > 0)
            {
                comboName.DisplayMember = "Description";
                comboName.ValueMember = "Id";
                if (selectedIndex > -1  && selectedIndex < comboName.Items.Count)
                    comboName.SelectedIndex = selectedIndex;
                else
                    comboName.SelectedIndex = -1;
            }
            com = null;
        }
        /// <summary>
        /// When IdIsString is true, the combo is first bound to the normal fetch. If that fetch
        /// throws, the method falls back to a direct query for three known patrolman, checkpoint
        /// and event expressions and binds the rows with string Ids. Any other TableName binds an
        /// empty list. When IdIsString is false, the method behaves like the plain overload.
        /// </summary>
        public static void setCombo(System.Windows.Forms.ComboBox comboName, int selectedIndex, string TableName,bool IdIsString, params string[] Fields)
        {
            if (IdIsString)
            {
                CBaseInformation com = new CBaseInformation();
                com.TableName = TableName;

                try
                {
                    comboName.DataSource = com.Fetch(Fields);
                }
                catch
                {
                    ArrayList al = new ArrayList();
                    // Each row is wrapped as an Id_Des object so that the string Id and the
                    // display name survive the binding.
                    if (TableName == "(Select Id,Description From (select ID as Id,(FirstName +' '+ LastName) as Description From tblPatrolMans)  as tblPatrolMans) as table1")
                    {
                        // The query run is the inner select of the TableName expression without
                        // its "as table1" alias, read through SqlHelper with the shared connection
                        // string.
                        SqlDataReader srd = SqlHelper.ExecuteReader(Methods.ConnString, CommandType.Text, "Select Id,Description From (select Id as Id,(FirstName +' '+ LastName) as Description From tblPatrolMans)  as tblPatrolMans");
                        while (srd.Read())
                        {
                            Id_Des id_des = new Id_Des();
                            id_des.Id = srd["Id"].ToString();
                            id_des.Description = srd["Description"].ToString();
                            al.Add(id_des);
                        }
                    }
                    if (TableName == "(Select Id,Description From (select CheckpointTag as Id,CheckpointName as Description From tblCheckpoints) as tblCheckpoints) as table1") 
                    {
                        SqlDataReader srd = SqlHelper.ExecuteReader(Methods.ConnString, CommandType.Text, "Select Id,Description From (select CheckpointTag as Id,CheckpointName as Description From tblCheckpoints) as tblCheckpoints");
                        while (srd.Read())
                        {
                            al.Add(new Id_Des { Id = srd["Id"].ToString(), Description = srd["Description"].ToString() });
                        }
                    }
                    if (TableName == "(Select Id,Description From (select EventCode as Id,EventName as Description From tblEvents) as tblEvents) as table1")
                    {
                        SqlDataReader srd = SqlHelper.ExecuteReader(Methods.ConnString, CommandType.Text, "Select Id,Description From (select EventCode as Id,EventName as Description From tblEvents) as tblEvents");
                        while (srd.Read())
                        {
                            al.Add(new Id_Des { Id = srd["Id"].ToString(), Description = srd["Description"].ToString() });
                        }
                    }
                    // When no pattern matched, al is empty, Items.Count is 0, and the members and
                    // selection below are skipped.
                    comboName.DataSource = al;
                }


                com = null;
            }
            else
            {
                CBaseInformation com = new CBaseInformation();
                com.TableName = TableName;
                comboName.DataSource = com.Fetch(Fields);
                com = null;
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
        /// Copies two columns from the rows into a new string-typed table. The value and display
        /// members are set before DataSource, so the first binding already uses them. Fields needs
        /// at least two names, and each row must contain both columns.
        /// </summary>
        public static void setCombo(System.Windows.Forms.ComboBox comboName, int selectedIndex, DataRow[] dr, params string[] Fields)
        {
            comboName.ValueMember = Fields[0];
            comboName.DisplayMember = Fields[1];
            DataTable dt = new DataTable();
            dt.Columns.Add(Fields[0]);
            dt.Columns.Add(Fields[1]);

            for (int i = 0; i < dr.Length; i++)
            {
                dt.Rows.Add(new object[] { dr[i][Fields[0]], dr[i][Fields[1]] });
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
        /// Binds dt as given, so it must contain columns named Fields[0] and Fields[1].
        /// </summary>
        public static void setCombo(System.Windows.Forms.ComboBox comboName, int selectedIndex, DataTable dt, params string[] Fields)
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
        /// Binds a ListBox in the same way as setCombo binds a ComboBox: Description is shown, Id
        /// is the value, and selectedIndex is used only when items exist.
        /// </summary>
        public static void setListBox(System.Windows.Forms.ListBox ListName, int selectedIndex, string TableName, params string[] Fields)
        {
            CBaseInformation com = new CBaseInformation();
            com.TableName = TableName;
            ListName.DataSource = com.Fetch(Fields);
            if (ListName.Items.Count > 0)
            {
                ListName.DisplayMember = "Description";
                ListName.ValueMember = "Id";
                if (selectedIndex > -1)
                    ListName.SelectedIndex = selectedIndex;
                else
                    ListName.SelectedIndex = -1;
            }
            com = null;
        }

        /// <summary>
        /// Sets StateImageIndex to -1, meaning no state image, on every leaf below n. Nodes that
        /// have children keep their current state image.
        /// </summary>
        public static void setStateImageIndexOfTreeNode(TreeNode n)
        {

            if (n.Nodes.Count > 0)
            {
                foreach (TreeNode n2 in n.Nodes)
                    setStateImageIndexOfTreeNode(n2);
            }
            else
                n.StateImageIndex = -1;

        }

        /// <summary>
        /// Returns field when it holds a filled value and val otherwise. A filled value is a
        /// non-empty string, a DateTime with a year above 10, or a positive Int16, Int32 or Int64.
        /// setValue(0, 5) gives 5, setValue("", "x") gives "x", and DateTime.MinValue (year 1)
        /// gives val. Negative numbers, other numeric types, DBNull and null all return val.
        /// </summary>
        public static object setValue(object field, object val)
        {
            if (field is String && (string)field != "")
                return field;
            if (field is DateTime && ((DateTime)field).Year > 10)
                return field;
            if (field is Int16 && Convert.ToInt16(field) > 0)
                return field;
            if (field is Int32 && Convert.ToInt32(field) > 0)
                return field;
            if (field is Int64 && Convert.ToInt64(field) > 0)
                return field;

            return val;

        }

        /// <summary>
        /// Turns editing on or off under cl. For a grid, deleting is switched only when the grid is
        /// bound, and every column not tagged "false" becomes selectable or not. Otherwise the
        /// method walks the leaves under a focusable parent and sets Enabled, except on controls
        /// whose Tag is "false". A date picker is switched through its inner TextBox, using the
        /// picker's own Tag.
        /// </summary>
        public static void setEnabled(Control cl, bool value)
        {
            if (cl is GridEX)
            {
                if (((GridEX)cl).BoundMode == BoundMode.Bound)
                    ((GridEX)cl).AllowDelete = value ? InheritableBoolean.True : InheritableBoolean.False;
                foreach (GridEXTable gt in ((GridEX)cl).Tables)
                {
                    foreach (GridEXColumn gc in gt.Columns)
                    {
                        if (Convert.ToString(gc.Tag) != "false")
                            gc.Selectable = value;
                    }
                }
            }
            else
            {
                foreach (Control c in cl.Controls)
                {
                    // A nested grid that has child controls is met here as a container, so the
                    // recursive call reaches the grid branch above.
                    if (c.Controls.Count > 0)
                        setEnabled(c, value);
                    else
                    {
                        if (c.Parent.CanFocus || c.Parent.CanSelect)
                        {
                            if (c is TextBox && c.Parent is FADatePicker)
                            {
                                if (Convert.ToString(c.Parent.Tag) != "false")
                                    c.Parent.Enabled = value;
                            }
                            else if (c is TextBox || c is RichTextBox || c is System.Windows.Forms.MaskedTextBox || c is TreeView || c is Button)
                            {
                                if (Convert.ToString(c.Tag) != "false")
                                    c.Enabled = value;
                            }
                            else if (c is System.Windows.Forms.ComboBox)
                            {
                                if (Convert.ToString(((System.Windows.Forms.ComboBox)c).Tag) != "false")
                                    ((System.Windows.Forms.ComboBox)c).Enabled = value;
                            }
                            else if (c is CheckBox)
                            {
                                if (Convert.ToString(((CheckBox)c).Tag) != "false")
                                    ((CheckBox)c).Enabled = value;
                            }
                            else if (c is RadioButton)
                            {
                                if (Convert.ToString(((RadioButton)c).Tag) != "false")
                                    ((RadioButton)c).Enabled = value;
                            }
                            else if (c is PictureBox)
                                if (Convert.ToString(((PictureBox)c).Tag) != "false")
                                    ((PictureBox)c).Enabled = value;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Writes arrValue[0] into the inner control of every numeric box and arrValue[1] into
        /// every other TextBox, in leaves under focusable parents. arrValue needs at least two
        /// non-null entries, because each entry is converted with ToString.
        /// </summary>
        public static void setTextValue(Control cl, object[] arrValue)
        {
            foreach (Control c in cl.Controls)
            {
                if (c.Controls.Count > 0)
                    setTextValue(c, arrValue);
                else
                {
                    if (c.Parent.CanFocus || c.Parent.CanSelect)
                    {
                        if (c.Parent is NumericEditBox)
                            c.Text = arrValue[0].ToString();
                        else if (c is TextBox)
                            c.Text = arrValue[1].ToString();
                    }
                }
            }
        }

        
        #endregion
    }



}
