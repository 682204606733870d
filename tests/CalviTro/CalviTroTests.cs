/*
 * Drives CalviTro's Selection control and checks the SELECT, WHERE and ORDER BY it builds from its
 * filter rows, and the delimited, fixed-width and Excel files it writes from them. It also checks
 * the Persian date helpers and the Unicode-to-Iran-System conversion. The database tests start a
 * SqlServerStandIn from three scripts and pass its dbCalviTro connection string into the Selection
 * calls. AddRow fills the editor in a user's order: it picks the field, then runs the host's
 * handler so the value editors suit that field, then sets the rest and invokes the private Add
 * handler. WithSelection pins the culture to en-US for the expected texts and restores it
 * afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalviTro;
using DocumentFormat.OpenXml.Packaging;
using S = DocumentFormat.OpenXml.Spreadsheet;
using FarsiLibrary.Win.Controls;
using Xunit;

namespace Tests.CalviTro
{
    /// <summary>
    /// 013 CalviTro's jobs: a filter built in the Selection control and its exports, against the SQL stand-in with
    /// the sample employees of examples/CalviTro (filter group 1); the Persian date helpers; Iran System text.
    /// One class, so the tests never share SqlClient's static connection at the same time.
    /// </summary>
    public class CalviTroTests
    {
        static SqlServerStandIn StartDatabase()
        {
            // Each caller disposes the returned server at the end of its using block.
            return SqlServerStandIn.Start("014_PersonnelManagementBll/Database/dbGeneralData.sql", "013_CalviTro/Database/dbCalviTro.sql",
                "examples/CalviTro/dbCalviTroExample.sql");
        }

        static T Field<T>(Selection selection, string name)
        {
            // GetField returns null for a name Selection lacks, so a wrong name fails here with a
            // NullReferenceException.
            return (T)typeof(Selection).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(selection);
        }

        static void Pick(ComboBox combo, string text)
        {
            // When no item's text equals the given one, FindStringExact gives -1 and the combo is
            // left with no selection, which is how AddRow's empty defaults leave a condition,
            // joiner or sort unset.
            combo.SelectedIndex = combo.FindStringExact(text);
        }

        /// <summary>Fills the editor row as a user would (a field choice runs the host's handler) and presses Add.</summary>
        static void AddRow(Selection selection, string connectionString, string field, string condition = "", string value = "",
            string joiner = "", string sort = "", string start = "", string end = "", string size = "", string prefix = "")
        {
            selection.Start.Text = start;
            Pick(selection.Field, field);
            // This must run after the field is picked and before the value is set, because the
            // next lines read cmbValue.Visible to choose between the list and the text box.
            selection.comboSelectionChangeCommitted(connectionString);
            Pick(selection.Condition, condition);
            // A list-backed field takes its value from cmbValue, so City's "Tehran" shows up in
            // the expected WHERE as its code, City='1', not as the text.
            if (selection.cmbValue.Visible)
                Pick(selection.cmbValue, value);
            else
                selection.txtValue.Text = value;
            Pick(selection.Operator, joiner);
            selection.End.Text = end;
            selection.show.Checked = true;
            Pick(selection.Sort, sort);
            Field<Control>(selection, "txtSize").Text = size;
            Field<TextBox>(selection, "txtPrefix").Text = prefix;
            // The Add handler is private and is invoked with the Add button as its sender, as a
            // real click would.
            typeof(Selection).GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selection, new object[] { selection.AddButton, EventArgs.Empty });
        }

        /// <summary>Runs the job on a Selection shown in a form, under en-US.</summary>
        static void WithSelection(Func<Selection> make, Action<Selection> job)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Expected numbers and SQL texts are written for en-US; the saved culture is put back
            // in the finally block even when the job throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (Form form = new Form())
                {
                    // The Selection is made inside the try block, so its constructor also runs
                    // under en-US.
                    Selection selection = make();
                    selection.Dock = DockStyle.Fill;
                    form.Controls.Add(selection);
                    // Control.Visible reads false while the parent form is hidden, and AddRow
                    // branches on cmbValue.Visible, so the form must be shown before the job runs.
                    form.Show();
                    job(selection);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>Employees 101 (Ali, Tehran) and 103 (Reza, Tehran), with a fixed-width number and first name.</summary>
        static void AddTehranRows(Selection selection, string cs)
        {
            // These tests build Selection without a connection string, so the field list is loaded
            // here with cs; the filter test passes cs to the constructor instead.
            selection.FillCombo(cs);
            selection.FillField(1, "Id");
            // Size 6 with prefix "0" pads 101 to "000101"; size 8 with prefix " " pads "Ali" to
            // five spaces then "Ali". City has no size and is written as it is.
            AddRow(selection, cs, "Personnel number", size: "6", prefix: "0");
            AddRow(selection, cs, "First name", sort: "Ascending", size: "8", prefix: " ");
            AddRow(selection, cs, "City", "=", "Tehran");
        }

        [Fact]
        public void FilterRowsMakeTheSelectWhereAndOrderBy()
        {
            using (var sql = StartDatabase())
            {
                string cs = sql.ConnectionString("dbCalviTro");
                WithSelection(() => new Selection(cs), selection =>
                {
                    selection.FillField(1, "Id");
                    // The start "(" here and the end ")" on the next row bracket the first two
                    // conditions, which gives "(LastName Like N'%Kar%'  Or  City='1')" in the
                    // expected WHERE.
                    AddRow(selection, cs, "Last name", "Like", "Kar", "Or", "Descending", start: "(");
                    AddRow(selection, cs, "City", "=", "Tehran", sort: "Ascending", end: ")");
                    AddRow(selection, cs, "Salary", ">", "50000", "And", "Descending");
                    Assert.Equal(3, selection.grdFilter.RowCount);

                    // The result holds four items: [0] is the full select, with the key column
                    // first and a City lookup subquery; [1] is the WHERE alone; [2] is Select *
                    // with that WHERE; [3] is a string[,] of column and direction pairs in row
                    // order.
                    object[] select = selection.CreateSelect("dbCalviTroExample.dbo.tblEmployee", "Id");
                    // Like wraps the text in % and N'...', and Salary's ">" also compares against
                    // an N'' string.
                    string where = " Where (LastName Like N'%Kar%'  Or  City='1') And Salary>N'50000' ";
                    Assert.Equal(" Select Id,LastName,(Select Description From dbCalviTroExample.dbo.tblCity Where  Id=City) as City,Salary" +
                        " From dbCalviTroExample.dbo.tblEmployee " + where + "  Order by LastName DESC,City ASC,Salary DESC", select[0]);
                    Assert.Equal(where, select[1]);
                    Assert.Equal(" Select * From dbCalviTroExample.dbo.tblEmployee " + where, select[2]);
                    string[,] order = (string[,])select[3];
                    Assert.Equal(new[] { "LastName", "DESC", "City", "ASC", "Salary", "DESC" }, new[] { order[0, 0], order[0, 1], order[1, 0], order[1, 1], order[2, 0], order[2, 1] });

                    // the host's selection of the first row brings it back into the editor whole, and Update keeps it
                    selection.grdFilter.Row = 0;
                    // The host calls this on a grid row change; the check below proves the
                    // condition, joiner and sort all come back into the editor.
                    selection.gridSelectionChanged(cs);
                    Assert.Equal(new[] { "Like", "Or", "Descending" }, new[] { selection.Condition.Text, selection.Operator.Text, selection.Sort.Text });
                    // Update is invoked with a null sender. The rebuilt SELECT equals the first
                    // one, so writing back the loaded row changes nothing.
                    typeof(Selection).GetMethod("btnUpdate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selection, new object[] { null, EventArgs.Empty });
                    Assert.Equal(select[0], selection.CreateSelect("dbCalviTroExample.dbo.tblEmployee", "Id")[0]);
                    // Update with the field combo emptied changes nothing
                    selection.Field.SelectedIndex = -1;
                    typeof(Selection).GetMethod("btnUpdate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selection, new object[] { null, EventArgs.Empty });
                    Assert.Equal(select[0], selection.CreateSelect("dbCalviTroExample.dbo.tblEmployee", "Id")[0]);
                });
            }
        }

        [Fact]
        public void TextExportWritesDelimitedAndFixedWidthLines()
        {
            using (var sql = StartDatabase())
            {
                string cs = sql.ConnectionString("dbCalviTro");
                // GetTempFileName creates both files empty, and CreateFile then writes over them.
                string delimited = Path.GetTempFileName(), fixedWidth = Path.GetTempFileName();
                WithSelection(() => new Selection(), selection =>
                {
                    AddTehranRows(selection, cs);
                    object[] select = selection.CreateSelect("dbCalviTroExample.dbo.tblEmployee");
                    // The line end is passed as escaped text, "\\r\\n", and the file holds a real
                    // CR LF; type 1 is the text export, with ";" between fields.
                    selection.CreateFile(cs, select, "", delimited, ";", "\\r\\n", 1);
                    // With an empty separator, the padded fields run together as fixed-width
                    // lines.
                    selection.CreateFile(cs, select, "", fixedWidth, "", "\\n", 1);
                });
                // The files are read back as UTF-16 (Encoding.Unicode), and each Tehran employee
                // gives one line in Id order.
                Assert.Equal("000101;     Ali;Tehran\r\n000103;    Reza;Tehran\r\n", File.ReadAllText(delimited, System.Text.Encoding.Unicode));
                Assert.Equal("000101     AliTehran\n000103    RezaTehran\n", File.ReadAllText(fixedWidth, System.Text.Encoding.Unicode));
                File.Delete(delimited);
                File.Delete(fixedWidth);
            }
        }

        [Fact]
        public void ExcelExportWritesTitleHeadersAndRows()
        {
            using (var sql = StartDatabase())
            {
                string cs = sql.ConnectionString("dbCalviTro");
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
                WithSelection(() => new Selection(), selection =>
                {
                    AddTehranRows(selection, cs);
                    // Type 2 is the Excel export; the title goes into the first row above the
                    // column headers.
                    selection.CreateFile(cs, selection.CreateSelect("dbCalviTroExample.dbo.tblEmployee"), "Employees in Tehran", path, "", "", 2);
                });
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
                {
                    S.Worksheet sheet = document.WorkbookPart.WorksheetParts.Single().Worksheet;
                    string[][] rows = sheet.Descendants<S.Row>().Select(r => r.Elements<S.Cell>().Select(c => c.InnerText).ToArray()).ToArray();
                    // The title row has one cell per column, two of them empty, and the three are
                    // merged as A1:C1 below.
                    Assert.Equal(new[] { "Employees in Tehran", "", "" }, rows[0]);
                    Assert.Equal(new[] { "Personnel number", "First name", "City" }, rows[1]);
                    Assert.Equal(new[] { "101", "Ali", "Tehran" }, rows[2]);
                    Assert.Equal(new[] { "103", "Reza", "Tehran" }, rows[3]);
                    Assert.Equal(4, rows.Length);
                    Assert.Equal("A1:C1", sheet.Descendants<S.MergeCell>().Single().Reference.Value);
                    Assert.True(sheet.Descendants<S.SheetView>().Single().RightToLeft.Value);
                    // The column widths follow the sizes given, 6 and 8; City, which has no size,
                    // gets 20.
                    Assert.Equal(new[] { 6.0, 8.0, 20.0 }, sheet.Descendants<S.Column>().Select(c => c.Width.Value).ToArray());
                }
                File.Delete(path);
            }
        }

        [Fact]
        public void PersianDateHelpersReadAndWriteThePickersText()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");
            try
            {
                // 20 March 2024 is 1 Farvardin 1403 in the Persian calendar.
                Assert.Equal("1403/01/01", Date.PersianDate(new DateTime(2024, 3, 20)));
                // Both results are the first of the next Persian month: 5 March 2024 (15 Esfand
                // 1402) gives 1 Farvardin 1403, and 1 August 2023 (10 Mordad 1402) gives 23
                // August, which is 1 Shahrivar.
                Assert.Equal(new DateTime(2024, 3, 20), Date.AddMonth(new DateTime(2024, 3, 5)));
                Assert.Equal(new DateTime(2023, 8, 23), Date.AddMonth(new DateTime(2023, 8, 1)));

                using (FADatePicker picker = new FADatePicker())
                using (ErrorProvider errors = new ErrorProvider())
                {
                    picker.Text = "1402/07/23";
                    // 23 Mehr 1402 is 15 October 2023. firstOfMonth gives 1 Mehr (23 September)
                    // and also writes "1402/07/01" back into the picker.
                    Assert.Equal(new DateTime(2023, 10, 15), Date.selectedDate(picker, errors));
                    Assert.Equal(new DateTime(2023, 9, 23), Date.firstOfMonth(picker, errors));
                    Assert.Equal("1402/07/01", picker.Text);
                    Assert.Equal("", errors.GetError(picker));

                    // IsEmpty is cleared first, so the assert below shows that the failed parse is
                    // what sets it.
                    Methods.IsEmpty = false;
                    // Month 13 and day 40 do not exist, so the helper returns DateTime.MinValue
                    // and puts the error on the picker.
                    picker.Text = "1402/13/40";
                    Assert.Equal(DateTime.MinValue, Date.selectedDate(picker, errors));
                    Assert.Equal("This is not a valid date.", errors.GetError(picker));
                    Assert.True(Methods.IsEmpty);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void IranSystemGivesEachLetterItsJoinedShape()
        {
            // kaf joined on, teh joined on both sides, alef joined before, beh after a non-joining alef
            Assert.Equal(new[] { 238, 151, 145, 146 }, ConvertUnicodeToIranSystem.ConvertorUniIran("\u06A9\u062A\u0627\u0628").Select(c => (int)c).ToArray());
            // A lone teh gets 150, while the teh joined on both sides in the first word gets 151.
            Assert.Equal(new[] { 150 }, ConvertUnicodeToIranSystem.ConvertorUniIran("\u062A").Select(c => (int)c).ToArray());
            // after a letter that does not join the next (reh): alef alone, ain in its first form
            Assert.Equal(144, ConvertUnicodeToIranSystem.ConvertorUniIran("\u0627\u06CC\u0631\u0627\u0646")[3]);
            Assert.Equal(225, ConvertUnicodeToIranSystem.ConvertorUniIran("\u0631\u0639")[1]);
        }
    }
}
