/*
 * Lets the user build a grid of criteria rows, each with a field, a condition and value, And/Or
 * joiners, parentheses, visibility, sort, sum and padding settings. It turns those rows into SQL
 * text and exports the query result as a text, Excel or FoxPro file. The host calls FillCombo (or
 * uses the connection-string constructor) to load the four lookup tables into ds, then FillField
 * to pick one filter group, then comboSelectionChangeCommitted whenever a field is chosen.
 * btnAdd_Click and btnUpdate_Click write the editor into grid rows, gridSelectionChanged copies a
 * row back, and CreateSelect and CreateFile read every row. The fields dr, FieldType and
 * filterGroup carry state between these calls, and CreateFile reuses dr for the exported data
 * rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.IO;
using System.Drawing;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Reflection;

using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using FarsiLibrary.Utils;

namespace CalviTro
{
    public partial class Selection : UserControl
    {
        /// <summary>
        /// Chooses which axes setAlign centres: Vertical, Horizontal or Both.
        /// </summary>
        private enum Align : int 
        {  
             Vertical = 0,
             Horizontal = 1,
             Both = 2
        };
        #region protected fields

        /// <summary>
        /// Type code of the field last read from tblFilterFields: 1, 4 and 5 use the text box, 2
        /// uses the lookup combo and 3 uses the date picker. Other values go to the date branches
        /// in btnAdd_Click and btnUpdate_Click.
        /// </summary>
        private int FieldType = 0;
        /// <summary>
        /// Set to 1 when the chosen field's lookup table has a FarsiDescription column to show
        /// under a right-to-left culture.
        /// </summary>
        private short hasFarsiField = 0;
        /// <summary>
        /// Tables[0] holds field definitions, Tables[1] operators, Tables[2] sort directions and
        /// Tables[3] conditions, in the order the queries are passed to SqlClient.setData.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Holds field-definition rows after FillField, comboSelectionChangeCommitted or
        /// btnUpdate_Click, but holds the exported data rows after CreateFile.
        /// </summary>
        private DataRow[] dr;
        /// <summary>
        /// Kept as text because it is spliced straight into DataTable.Select filter expressions.
        /// </summary>
        private string filterGroup;
        private GridEXRow gRow;
        /// <summary>
        /// Static, so every instance shares one manager over the CalviTro.Properties.CalviTro
        /// resources of this assembly.
        /// </summary>
        public static ResourceManager rm = new ResourceManager("CalviTro.Properties.CalviTro", Assembly.GetExecutingAssembly());

        #endregion

        #region constructor
        public Selection()
        {
            InitializeComponent();
            // Only the direct children of the control are passed to Methods.setText; the designer
            // adds one, tableLayoutPanel1.
            foreach (Control ctrl in this.Controls)
                Methods.setText(rm, ctrl);
        }
        public Selection(string conectionString)
        {
            InitializeComponent();
            foreach (Control ctrl in this.Controls)
                Methods.setText(rm, ctrl);
            // Unlike FillCombo, these queries name the lookup tables without a database prefix,
            // and the result is used without a null check.
            ds = SqlClient.setData(conectionString, "Select * From tblFilterFields ", "Select * From tblOperator", "Select * From tblSort", "Select * From tblCondition");
            // Under a right-to-left culture the operator and sort lists show FarsiDescription;
            // conditions always show Description, because CreateSelect compares condition text
            // with "Like" and "Not Like" and writes it into the SQL.
            if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
            {
                Methods.setCombo(cmbOperator, cmbOperator.SelectedIndex, ds.Tables[1], "Id", "FarsiDescription");
                Methods.setCombo(cmbSort, cmbSort.SelectedIndex, ds.Tables[2], "Id", "FarsiDescription");
            }
            else
            {
                Methods.setCombo(cmbOperator, cmbOperator.SelectedIndex, ds.Tables[1], "Id", "Description");
                Methods.setCombo(cmbSort, cmbSort.SelectedIndex, ds.Tables[2], "Id", "Description");
            }
            Methods.setCombo(cmbCondition, cmbCondition.SelectedIndex, ds.Tables[3], "Id", "Description");
        }
        #endregion
        #region recordProps
        private string _ReportPath = "\\Reports\\";
        public string ReportPath
        {
            get { return _ReportPath; }
            set { _ReportPath = value; }
        }
        private string _ReportName = "";
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }
        public ComboBox Field
        {
            get { return cmbField; }
        }
        public ComboBox Operator
        {
            get { return cmbOperator; }
        }
        public ComboBox Condition
        {
            get { return cmbCondition; }
        }
        public ComboBox cmbValue
        {
            get { return cmbFilterValue; }
        }
        public TextBox txtValue
        {
            get { return txtFilterValue; }
        }
        public FarsiLibrary.Win.Controls.FADatePicker fdateValue
        {
            get { return faDateFilterValue; }
        }
        public TextBox Start
        {
            get { return txtStart; }
        }
        public TextBox End
        {
            get { return txtEnd; }
        }
        public Janus.Windows.GridEX.EditControls.NumericEditBox Column
        {
            get { return txtColumn; }
        }
        public CheckBox show
        {
            get { return chkShow; }
        }
        public ComboBox Sort
        {
            get { return cmbSort; }
        }
        public Button AddButton
        {
            get { return btnAdd; }
        }
        public Button btnFile
        {
            get { return btnFile1; }
        }
        public Janus.Windows.GridEX.GridEX grdFilter
        {
            get { return grdReportFilter; }
        }
        public TextBox LineSeparator
        {
            get { return txtLineSeparator; }
        }
        public TextBox ColumnSeparator
        {
            get { return txtColumnSeparator; }        
        }
        public TextBox ListDescription
        {
            get { return txtListDescription; }
        }
        public TextBox FilePath
        {
            get { return txtFilePath; }
        }
        public TextBox ListNumber
        {
            get { return txtListNumber; }
        }
        public FarsiLibrary.Win.Controls.FADatePicker IssueDate
        {
            get { return faDateDate; }
        }
        #endregion
        #region comboEvent
        /// <summary>
        /// Reloads ds from the connection and refills the operator, sort and condition combos; if
        /// setData returns null, the combos keep their old items.
        /// </summary>
        public void FillCombo(string conectionString)
        {
            ds = SqlClient.setData(conectionString, "Select * From tblFilterFields ", 
                "Select * From dbGeneralData.dbo.tblOperator", 
                "Select * From dbGeneralData.dbo.tblSort", 
                "Select * From dbGeneralData.dbo.tblCondition");
            // On a null data set FillField also does nothing later, since it checks ds too.
            if (ds != null)
            {
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                {
                    Methods.setCombo(cmbOperator, cmbOperator.SelectedIndex, ds.Tables[1], "Id", "FarsiDescription");
                    Methods.setCombo(cmbSort, cmbSort.SelectedIndex, ds.Tables[2], "Id", "FarsiDescription");
                }
                else
                {
                    Methods.setCombo(cmbOperator, cmbOperator.SelectedIndex, ds.Tables[1], "Id", "Description");
                    Methods.setCombo(cmbSort, cmbSort.SelectedIndex, ds.Tables[2], "Id", "Description");
                }
                Methods.setCombo(cmbCondition, cmbCondition.SelectedIndex, ds.Tables[3], "Id", "Description");
            }
        }
        /// <summary>
        /// Narrows the field definitions to one group, ordered by SortField, and fills cmbField
        /// from them. filterGroup is stored even when ds is null, so later lookups use the new
        /// group.
        /// </summary>
        public void FillField(short FilterGroup, string SortField)
        {
            filterGroup = FilterGroup.ToString();
            if (ds != null)
            {
                // FilterGroup is a short, so the expression is numeric, for example FilterGroup=3.
                // SortField goes in as the DataTable.Select sort string, such as a column name
                // with ASC or DESC.
                dr = ds.Tables[0].Select("FilterGroup=" + FilterGroup, SortField);
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                    Methods.setCombo(cmbField, cmbField.SelectedIndex, dr, "Id", "FarsiDescription");
                else
                    Methods.setCombo(cmbField, cmbField.SelectedIndex, dr, "Id", "Description");
            }
        }
        /// <summary>
        /// Appends one criteria row built from the editor, then clears the editor for the next one.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A row is accepted only if a field is chosen and it does something: it is shown, it
            // is sorted, or it has a condition with a value. A field with only a condition and no
            // value is ignored.
            if (cmbField.Text != "" &&
                        (chkShow.Checked || cmbSort.Text != "" ||
                            (cmbCondition.Text != "" && (cmbFilterValue.Text != "" || txtFilterValue.Text != "" || faDateFilterValue.SelectedDateTime != DateTime.MinValue))))
            {
                // Values go in the grid's column order: Start, FieldId, Field, ConditionId,
                // Condition, FilterValueId, FilterValue, OperatorId, Operator, End, Column, Show,
                // SortId, Sort, FieldType, MainField, Select, MainOperator, Sum, Size, Prefix,
                // HasFarsiField. dr[0] must be the chosen field's definition row, as
                // comboSelectionChangeCommitted leaves it. An empty Column becomes RowCount+1, so
                // with 3 rows it is 4. An operator Id of 1 gives " And "; any other Id, or none
                // (Convert.ToInt16(null) is 0), gives " Or ".
                grdReportFilter.AddItem(new object[]{txtStart.Text.Trim() ,cmbField.SelectedValue ,
                                    cmbField.Text.Trim() ,cmbCondition.SelectedValue ,
                                    cmbCondition.Text.Trim() ,(FieldType == 2 ? cmbFilterValue.SelectedValue:(FieldType != 1 && FieldType != 4 && FieldType != 5 ? faDateFilterValue.SelectedDateTime.Date.ToString() : txtFilterValue.Text.Trim())) ,
                                    (FieldType == 2 ? cmbFilterValue.Text.Trim():(FieldType != 1 && FieldType != 4 && FieldType != 5 ? (faDateFilterValue.SelectedDateTime.Date == DateTime.MinValue ? "": faDateFilterValue.SelectedDateTime.Date.ToString()) : txtFilterValue.Text.Trim())),
                                    cmbOperator.SelectedValue ,cmbOperator.Text.Trim() ,
                                    txtEnd.Text.Trim() ,(txtColumn.Text.Trim() == ""?Convert.ToInt16(grdReportFilter.RowCount+1):Convert.ToInt16(txtColumn.Text.Trim())) ,
                                    chkShow.Checked ,cmbSort.SelectedValue ,
                                    cmbSort.Text.Trim() ,FieldType,dr[0]["Field"],dr[0]["TableName"],
                                    (Convert.ToInt16(cmbOperator.SelectedValue)==1?" And " :  " Or "),
                                    chkSum.Checked , txtSize.Text.Trim() , txtPrefix.Text , dr[0]["HasFarsiField"]});
                // Clearing every editor control here mirrors the reset at the end of
                // btnUpdate_Click; both lists must change together.
                txtStart.Text = "";
                cmbField.SelectedIndex = -1;
                cmbCondition.SelectedIndex = -1;
                cmbFilterValue.SelectedIndex = -1;
                txtFilterValue.Text = "";
                faDateFilterValue.Text = "";
                cmbOperator.SelectedIndex = -1;
                txtEnd.Text = "";
                txtColumn.Text = "";
                chkShow.Checked = false;
                cmbSort.SelectedIndex = -1;
                chkSum.Checked = false;
                txtSize.Text = "";
                txtPrefix.Text = "";
                txtStart.Focus();
            }

        }
        /// <summary>
        /// The host calls this when the user commits a field choice. It reads the field's
        /// definition row into dr and switches the value editor to match its type.
        /// cmbField.SelectedValue must be set, or ToString throws.
        /// </summary>
        public void comboSelectionChangeCommitted(string connectionString)
        {
            dr = ds.Tables[0].Select("FilterGroup=" + filterGroup + " And Id=" + cmbField.SelectedValue.ToString());
            FieldType = Convert.ToInt16(dr[0]["FieldType"]);
            hasFarsiField = Convert.ToInt16(dr[0]["HasFarsiField"]);
            // Types 1, 4 and 5 take free text; a type outside 1 to 5 leaves the visible editor as
            // it was.
            if (FieldType == 1 || FieldType == 4 || FieldType == 5)
            {
                txtFilterValue.Visible = true;
                cmbFilterValue.Visible = false;
                faDateFilterValue.Visible = false;
            }
            else if (FieldType == 2)
            {
                txtFilterValue.Visible = false;
                cmbFilterValue.Visible = true;
                faDateFilterValue.Visible = false;
                // The lookup list comes from the table named in the field's TableName column,
                // wrapped as a derived table aliased table1, with Id as the value and the
                // description as the text.
                SqlClient.OpenConnection(connectionString);
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft && hasFarsiField == 1)
                    Methods.setCombo(cmbFilterValue, -1, "(Select Id,FarsiDescription From " + Convert.ToString(dr[0]["TableName"]) + ") as table1", new string[] { "Id", "FarsiDescription" });
                else
                    Methods.setCombo(cmbFilterValue, -1, "(Select Id,Description From " + Convert.ToString(dr[0]["TableName"]) + ") as table1", new string[] { "Id", "Description" });
                SqlClient.CloseConnection();

            }
            else if (FieldType == 3)
            {
                txtFilterValue.Visible = false;
                cmbFilterValue.Visible = false;
                faDateFilterValue.Visible = true;
            }
        }
        /// <summary>
        /// Redisplays the FilterValue cell as a date, Persian under a right-to-left culture. A
        /// value that does not convert to DateTime throws inside the try, and the empty catch
        /// leaves that cell's text as stored.
        /// </summary>
        private void FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                    e.Row.Cells["FilterValue"].Text = CalviTro.Date.PersianDate(Convert.ToDateTime(e.Row.Cells["FilterValue"].Value));
                else
                    e.Row.Cells["FilterValue"].Text = CalviTro.Date.DefaultDate(Convert.ToDateTime(e.Row.Cells["FilterValue"].Value));
            }
            catch { }
        }
        /// <summary>
        /// Builds the query text from all grid rows. It returns [0], the full select of the shown
        /// columns or "" when none are shown; [1], the Where clause or null; [2], Select * with the
        /// same Where; and [3], the sort array or null.
        /// </summary>
        public object[] CreateSelect(string tableName, params string[] FieldName)
        {
            string strSelect = "";
            string strWhere = "";
            string strOrder = "";
            object[] objRvSelect = new object[4];
            string[,] strRvOrder = new string[4, 4];
            // Counts sort rows so far and is the next row index into strRvOrder, which has room
            // for four sort entries.
            int orderCount = 0;
            for (int i = 0; i < grdReportFilter.RowCount; i++)
            {
                gRow = grdReportFilter.GetRow(i);
                if (Convert.ToBoolean(gRow.Cells["Show"].Text) == true)
                {
                    // For a type 2 field the column stores an Id, so a correlated subquery fetches
                    // Description from the lookup table and names it after the field, e.g. (Select
                    // Description From tblCity Where  Id=CityId) as CityId.
                    if (Convert.ToInt32(gRow.Cells["FieldType"].Text) == 2)
                        strSelect += "(Select Description From " + gRow.Cells["Select"].Text + " Where  Id=" + gRow.Cells["MainField"].Text + ") as " + gRow.Cells["MainField"].Text + ",";
                    else
                        strSelect += gRow.Cells["MainField"].Text + ",";
                }
                // A row joins the Where clause only if it has a condition and either a display
                // value or an Id; the same test guards the text collected into objRvSelect[1].
                if (gRow.Cells["Condition"].Text != "" && (gRow.Cells["FilterValue"].Text != "" || gRow.Cells["FilterValueId"].Text != ""))
                {
                    // OnlyChar keeps just the '(' characters of Start, so "((" passes and nothing
                    // else from that cell reaches the SQL.
                    strWhere += OnlyChar(gRow.Cells["Start"].Text, '(') + gRow.Cells["MainField"].Text;
                    if (gRow.Cells["Condition"].Text == "Like" || gRow.Cells["Condition"].Text == "Not Like")
                    {
                        // Single quotes are doubled and the value is wrapped in % wildcards as a
                        // Unicode literal, so the value ab'c gives  Like N'%ab''c%'.
                        strWhere += " " + gRow.Cells["Condition"].Text + " N'%" + gRow.Cells["filterValue"].Text.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        // The condition text is appended with no space around it, as in
                        // Amount=N'5', so it must be a complete operator symbol.
                        strWhere += gRow.Cells["Condition"].Text;
                        if (Convert.ToInt16(gRow.Cells["FieldType"].Text) == 1 || Convert.ToInt16(gRow.Cells["FieldType"].Text) == 4 || Convert.ToInt16(gRow.Cells["FieldType"].Text) == 5)
                            strWhere += "N'" + gRow.Cells["FilterValue"].Text.Replace("'", "''") + "'";
                        else if (Convert.ToInt16(gRow.Cells["FieldType"].Text) == 2)
                            strWhere += "'" + gRow.Cells["FilterValueId"].Text.Replace("'", "''") + "'";
                        else if (Convert.ToInt16(gRow.Cells["FieldType"].Text) == 3)
                        {
                            // Under a right-to-left culture the stored text is read as a Persian
                            // date and converted to Gregorian; otherwise the current culture
                            // parses it.
                            DateTime date;
                            if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                                date = PersianDateConverter.ToGregorianDateTime(gRow.Cells["FilterValue"].Text).Date;
                            else
                                date = Convert.ToDateTime(gRow.Cells["FilterValue"].Text).Date;
                            // Year, month and day are written without zero padding, so month 3
                            // appears as 3 rather than 03.
                            strWhere += "'" + date.Year + "/" + date.Month + "/" + date.Day + "'";
                        }
                    }
                    strWhere += OnlyChar(gRow.Cells["End"].Text, ')');
                    // MainOperator already carries spaces, so this adds a double space each side,
                    // which the trim at the Where step relies on. With no operator chosen the row
                    // is joined by " And ".
                    if (gRow.Cells["Operator"].Text != "") strWhere += " " + gRow.Cells["MainOperator"].Text + " ";
                    else strWhere += " And ";
                }
                // SortId 1 sorts ascending and 2 descending; any other Id adds no ordering.
                if (gRow.Cells["SortId"].Text == "1")
                {
                    strOrder += gRow.Cells["MainField"].Text + " ASC,";
                    // The field and its direction are stored at [orderCount,0] and [orderCount,1]
                    // of the 4x4 array.
                    strRvOrder[orderCount, 0] = gRow.Cells["MainField"].Text;
                    strRvOrder[orderCount, 1] = "ASC";
                    orderCount += 1;
                }
                else if (gRow.Cells["SortId"].Text == "2")
                {
                    strOrder += gRow.Cells["MainField"].Text + " DESC,";
                    strRvOrder[orderCount, 0] = gRow.Cells["MainField"].Text;
                    strRvOrder[orderCount, 1] = "DESC";
                    orderCount += 1;
                }
                if (gRow.Cells["Condition"].Text != "" && (gRow.Cells["FilterValue"].Text != "" || gRow.Cells["FilterValueId"].Text != ""))
                    objRvSelect[1] += gRow.Cells["Start"].Text + gRow.Cells["Field"].Text + gRow.Cells["Condition"].Text + gRow.Cells["FilterValue"].Text + " " + gRow.Cells["Operator"].Text + gRow.Cells["End"].Text + " ";
            }

            // The FieldName loop prepends each name, so the names end up in reverse order:
            // {"A","B"} before "X," gives "B,A,X,".
            if (strSelect != "")
            {
                if (FieldName != null)
                {
                    for (int i = 0; i < FieldName.Length; i++)
                        strSelect = FieldName[i] + "," + strSelect;
                }
                // Drops the trailing comma that every select item ends with.
                strSelect = " Select " + strSelect.Substring(0, strSelect.Length - 1);
            }
            if (strWhere != "")
            {
                // Every filter row ends in its joiner, And or Or with spaces around it, so cutting
                // back to the space before the last word drops the final joiner. For
                // "(A='x')  And  " this leaves "(A='x') " with a trailing space.
                strWhere = " Where " + strWhere.Substring(0, strWhere.TrimEnd().LastIndexOf(' '));
                objRvSelect[2] = " Select * From " + tableName + " " + strWhere;
                objRvSelect[1] = strWhere;
            }
            else
                objRvSelect[2] = " Select * From " + tableName;

            // Drops the trailing comma of the last sort item; objRvSelect[3] is set only when at
            // least one row sorts.
            if (strOrder != "")
            {
                strOrder = " Order by " + strOrder.Substring(0, strOrder.Length - 1);
                objRvSelect[3] = strRvOrder;
            }

            // Where and Order are added even when empty, which leaves only extra spaces in the
            // query.
            if (strSelect != "")
                objRvSelect[0] = strSelect + " From " + tableName + " " + strWhere + " " + strOrder;
            else
                objRvSelect[0] = "";
            return objRvSelect;
        }
        /// <summary>
        /// Runs the select from CreateSelect and writes its rows to filePath. filterIndex 1 writes
        /// a delimited text file, 2 an Excel file, and any other value a FoxPro file. strSelect[0]
        /// must be non-empty, so at least one row must be shown.
        /// </summary>
        public void CreateFile(string connectionString, object[] strSelect, string title, string filePath, string ColumnSeparator, string LineSeparator, int filterIndex)
        {
            DataSet dsFile = SqlClient.setData(connectionString, strSelect[0].ToString());
            // Overwrites the shared dr with the exported data rows, which CreateTextFile reads;
            // after this dr no longer holds a field definition.
            dr = dsFile.Tables[0].Select();
            if (filterIndex == 1)
                CreateTextFile(filePath, ColumnSeparator, LineSeparator);
            else if (filterIndex == 2)
                Excel.CreateExcelFile(title, filePath, grdReportFilter, dr);
            else
                SylaDor.Foxpro.CreateFoxPro(filePath, grdReportFilter);
        }
        private void keyDown(object sender, KeyEventArgs e)
        {
            // The date pickers also use this handler, but only combo boxes are cleared, by setting
            // SelectedIndex to -1.
            if (e.KeyCode == Keys.Delete && sender is ComboBox)
                ((ComboBox)sender).SelectedIndex = -1;
        }
        /// <summary>
        /// Loads the current grid row back into the editor for btnUpdate_Click. FieldType is not
        /// changed here, which is why btnUpdate_Click looks the field up again.
        /// </summary>
        public void gridSelectionChanged(string connectionString)
        {
            if (grdReportFilter.CurrentRow != null)
            {
                txtStart.Text = grdReportFilter.CurrentRow.Cells["Start"].Value.ToString();
                // Setting SelectedValue from code does not call comboSelectionChangeCommitted, so
                // dr still holds whatever it last held.
                cmbField.SelectedValue = grdReportFilter.CurrentRow.Cells["FieldId"].Value.ToString();
                if (Convert.ToString(grdReportFilter.CurrentRow.Cells["ConditionId"].Value) != "")
                    cmbCondition.SelectedValue = grdReportFilter.CurrentRow.Cells["ConditionId"].Value;
                else
                    cmbCondition.SelectedIndex = -1;
                if (Convert.ToInt16(grdReportFilter.CurrentRow.Cells["FieldType"].Value) == 1 || Convert.ToInt16(grdReportFilter.CurrentRow.Cells["FieldType"].Value) == 4 || Convert.ToInt16(grdReportFilter.CurrentRow.Cells["FieldType"].Value) == 5)
                {
                    txtFilterValue.Visible = true;
                    cmbFilterValue.Visible = false;
                    faDateFilterValue.Visible = false;
                    txtFilterValue.Text = grdReportFilter.CurrentRow.Cells["FilterValue"].Value.ToString();
                }
                else if (Convert.ToInt16(grdReportFilter.CurrentRow.Cells["FieldType"].Value) == 2)
                {
                    txtFilterValue.Visible = false;
                    cmbFilterValue.Visible = true;
                    faDateFilterValue.Visible = false;
                    SqlClient.OpenConnection(connectionString);
                    // The lookup list is rebuilt from the row's own Select table and HasFarsiField
                    // flag before its stored display text is selected.
                    if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft && Convert.ToBoolean(grdFilter.CurrentRow.Cells["HasFarsiField"].Value))
                        Methods.setCombo(cmbFilterValue, -1, "(Select Id,FarsiDescription From " + grdFilter.CurrentRow.Cells["Select"].Value + ") as table1", new string[] { "Id", "FarsiDescription" });
                    else
                        Methods.setCombo(cmbFilterValue, -1, "(Select Id,Description From " + grdFilter.CurrentRow.Cells["Select"].Value + ") as table1", new string[] { "Id", "Description" });
                    SqlClient.CloseConnection();
                    cmbFilterValue.Text = grdReportFilter.CurrentRow.Cells["FilterValue"].Value.ToString();
                }
                else if (Convert.ToInt16(grdReportFilter.CurrentRow.Cells["FieldType"].Value) == 3)
                {
                    txtFilterValue.Visible = false;
                    cmbFilterValue.Visible = false;
                    faDateFilterValue.Visible = true;
                    // Reads the cell's Text rather than its Value, so the picker gets the date as
                    // FormattingRow displays it.
                    faDateFilterValue.Text = grdReportFilter.CurrentRow.Cells["FilterValue"].Text;
                }
                if (Convert.ToString(grdReportFilter.CurrentRow.Cells["OperatorId"].Value) != "")
                    cmbOperator.SelectedValue = grdReportFilter.CurrentRow.Cells["OperatorId"].Value;
                else
                    cmbOperator.SelectedIndex = -1;
                txtEnd.Text = grdReportFilter.CurrentRow.Cells["End"].Value.ToString();
                txtColumn.Text = grdReportFilter.CurrentRow.Cells["Column"].Value.ToString();
                chkShow.Checked = Convert.ToBoolean(grdReportFilter.CurrentRow.Cells["Show"].Value);
                if (Convert.ToString(grdReportFilter.CurrentRow.Cells["SortId"].Value) != "")
                    cmbSort.SelectedValue = grdReportFilter.CurrentRow.Cells["SortId"].Value;
                else
                    cmbSort.SelectedIndex = -1;
                chkSum.Checked = Convert.ToBoolean(grdReportFilter.CurrentRow.Cells["Sum"].Value);
                txtSize.Text = grdReportFilter.CurrentRow.Cells["Size"].Value.ToString();
                txtPrefix.Text = grdReportFilter.CurrentRow.Cells["Prefix"].Value.ToString();
            }
        }
        /// <summary>
        /// Rebuilds the current row from the editor. It first rereads the field definition, so the
        /// stored type follows the field chosen now; with no field chosen nothing changes.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Needs a current grid row and a chosen field; without them the button does nothing.
            if (grdReportFilter.Row > -1 && cmbField.SelectedValue != null)
            {
                // Sets dr to the chosen field's definition row, which MainField, Select and
                // HasFarsiField read below.
                dr = ds.Tables[0].Select("FilterGroup=" + filterGroup + " And Id=" + cmbField.SelectedValue.ToString());
                FieldType = Convert.ToInt16(dr[0]["FieldType"]);
                // Uses the same acceptance test as btnAdd_Click, so a row cannot be updated into
                // one that btnAdd_Click would reject.
                if (cmbField.Text != "" &&
                        (chkShow.Checked || cmbSort.Text != "" ||
                            (cmbCondition.Text != "" && (cmbFilterValue.Text != "" || txtFilterValue.Text != "" || faDateFilterValue.SelectedDateTime != DateTime.MinValue))))
                {
                    grdReportFilter.SetValue("Start", txtStart.Text.Trim());
                    grdReportFilter.SetValue("FieldId", cmbField.SelectedValue);
                    grdReportFilter.SetValue("Field", cmbField.Text.Trim());
                    grdReportFilter.SetValue("ConditionId", cmbCondition.SelectedValue);
                    grdReportFilter.SetValue("Condition", cmbCondition.Text.Trim());
                    // Type 2 stores the lookup Id; types 1, 4 and 5 store the trimmed text; every
                    // other type stores the picker's date as text.
                    grdReportFilter.SetValue("FilterValueId", (FieldType == 2 ? cmbFilterValue.SelectedValue : (FieldType != 1 && FieldType != 4 && FieldType != 5 ? faDateFilterValue.SelectedDateTime.Date.ToString() : txtFilterValue.Text.Trim())));
                    grdReportFilter.SetValue("FilterValue", (FieldType == 2 ? cmbFilterValue.Text.Trim() : (FieldType != 1 && FieldType != 4 && FieldType != 5 ? (faDateFilterValue.SelectedDateTime.Date == DateTime.MinValue ? "" : faDateFilterValue.SelectedDateTime.Date.ToString()) : txtFilterValue.Text.Trim())));
                    grdReportFilter.SetValue("OperatorId", cmbOperator.SelectedValue);
                    grdReportFilter.SetValue("Operator", cmbOperator.Text.Trim());
                    grdReportFilter.SetValue("End", txtEnd.Text.Trim());
                    // Unlike btnAdd_Click, the empty test uses the untrimmed text, so a column of
                    // only spaces reaches Convert.ToInt16 and throws.
                    grdReportFilter.SetValue("Column", (txtColumn.Text == "" ? Convert.ToInt16(grdReportFilter.RowCount + 1) : Convert.ToInt16(txtColumn.Text.Trim())));
                    grdReportFilter.SetValue("Show", chkShow.Checked);
                    grdReportFilter.SetValue("SortId", cmbSort.SelectedValue);
                    grdReportFilter.SetValue("Sort", cmbSort.Text.Trim());
                    grdReportFilter.SetValue("FieldType", FieldType);
                    grdReportFilter.SetValue("MainField", dr[0]["Field"]);
                    grdReportFilter.SetValue("Select", dr[0]["TableName"]);
                    grdReportFilter.SetValue("MainOperator", (Convert.ToInt16(cmbOperator.SelectedValue) == 1 ? " And " : " Or "));
                    grdReportFilter.SetValue("Sum", chkSum.Checked);
                    grdReportFilter.SetValue("Size", txtSize.Text.Trim());
                    grdReportFilter.SetValue("Prefix", txtPrefix.Text);
                    grdReportFilter.SetValue("HasFarsiField", dr[0]["HasFarsiField"]);
                    // Writes the SetValue changes to the current row's bound data before the
                    // editor is cleared.
                    grdReportFilter.UpdateData();

                    txtStart.Text = "";
                    cmbField.SelectedIndex = -1;
                    cmbCondition.SelectedIndex = -1;
                    cmbFilterValue.SelectedIndex = -1;
                    txtFilterValue.Text = "";
                    faDateFilterValue.Text = "";
                    cmbOperator.SelectedIndex = -1;
                    txtEnd.Text = "";
                    txtColumn.Text = "";
                    chkShow.Checked = false;
                    cmbSort.SelectedIndex = -1;
                    chkSum.Checked = false;
                    txtSize.Text = "";
                    txtPrefix.Text = "";
                    txtStart.Focus();


                }
            }
        }
        private void faDateFilterValue_Leave(object sender, EventArgs e)
        {
            // Makes the picker repaint any invalidated area as it loses focus.
            faDateFilterValue.Update();
        }
        /// <summary>
        /// Gives a text component a solid black border on all sides; obj must be StiText or the
        /// cast throws.
        /// </summary>
        private void setBorler(object obj)
        {
            ((StiText)obj).Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
        }

        private void setAlign(object obj, Align align)
        {
            switch (align)
            {
                case Align.Vertical:
                    ((StiText)obj).VertAlignment = StiVertAlignment.Center;
                    break;
                case Align.Horizontal:
                    ((StiText)obj).HorAlignment = StiTextHorAlignment.Center;
                    break;
                case Align.Both:
                    ((StiText)obj).VertAlignment = StiVertAlignment.Center;
                    ((StiText)obj).HorAlignment = StiTextHorAlignment.Center;
                    break;
            }
        }

        /// <summary>
        /// Every shape is placed at top 0 with the given left, width and height; an object of any
        /// other type is left unchanged.
        /// </summary>
        private void setRectangle(object obj, double x, double width, double height)
        {
            if (obj is StiText)
                ((StiText)obj).ClientRectangle = new RectangleD(x, 0, width, height);
            else if (obj is StiHeaderBand)
                ((StiHeaderBand)obj).ClientRectangle = new RectangleD(x, 0, width, height);
            else if (obj is StiFooterBand)
                ((StiFooterBand)obj).ClientRectangle = new RectangleD(x, 0, width, height);
            else if (obj is StiGroupFooterBand)
                ((StiGroupFooterBand)obj).ClientRectangle = new RectangleD(x, 0, width, height);
            else if (obj is StiGroupHeaderBand)
                ((StiGroupHeaderBand)obj).ClientRectangle = new RectangleD(x, 0, width, height);
        }
        /// <summary>
        /// Always Arial; only size and style vary, and obj must be StiText.
        /// </summary>
        private void setFont(object obj, float size, FontStyle style)
        {
            ((StiText)obj).Font = new Font("Arial", size, style);
        }
        /// <summary>
        /// Writes each data row in dr as one line, with the shown grid rows as its columns in grid
        /// order. The file is overwritten and encoded as UTF-16.
        /// </summary>
        private void CreateTextFile(string filePath, string ColumnSeparator, string LineSeparator)
        {
            StreamWriter strw = new StreamWriter(filePath, false, Encoding.Unicode);
            string line;
            for (int i = 0; i < dr.Length; i++)
            {
                line = "";
                for (int j = 0; j < grdReportFilter.RowCount; j++)
                {
                    GridEXRow gRow = grdReportFilter.GetRow(j);
                    if (Convert.ToBoolean(gRow.Cells["Show"].Text) == true)
                    {
                        // Left-padding applies only when both Prefix and Size are set;
                        // Convert.ToChar needs a one-character Prefix. Prefix "0" and Size 5 turn
                        // 42 into 00042, and a longer value is not cut.
                        if (gRow.Cells["Prefix"].Text != "" && gRow.Cells["Size"].Text != "")
                            line += Convert.ToString(dr[i][gRow.Cells["MainField"].Text]).PadLeft(Convert.ToInt16(gRow.Cells["Size"].Text), Convert.ToChar(gRow.Cells["Prefix"].Text)) + ColumnSeparator;
                        else
                            line += Convert.ToString(dr[i][gRow.Cells["MainField"].Text]) + ColumnSeparator;
                    }
                }
                // Removes the separator after the last column, which assumes each line got at
                // least one shown column.
                line = line.Substring(0, line.Length - ColumnSeparator.Length);
                line += LineSeparator;
                // Lets the separator boxes hold escapes: a typed \r\n becomes a real CR LF. The
                // replace runs over the whole line, so data containing \n is converted as well.
                line = line.Replace("\\n", "\n").Replace("\\r", "\r");
                strw.Write(line);
            }
            strw.Flush();
            strw.Close();
        }
        /// <summary>
        /// Returns only the characters of text equal to allowed, so "((x" with '(' gives "((" and
        /// null gives "".
        /// </summary>
        private static string OnlyChar(string text, char allowed)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
                if (c == allowed)
                    sb.Append(c);
            return sb.ToString();
        }
        /// <summary>
        /// CalviTro.Date.checkDate decides which typed characters the date pickers reject.
        /// </summary>
        private void keyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CalviTro.Date.checkDate(e.KeyChar);
        }
        /// <summary>
        /// Only '(' and backspace (char 8) are accepted; other keys are discarded, matching the
        /// parentheses that CreateSelect keeps.
        /// </summary>
        private void txtStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '(' || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Only ')' and backspace are accepted, mirroring txtStart_KeyPress for closing
        /// parentheses.
        /// </summary>
        private void txtEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ')' || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion
    }
}
