/*
 * Runs integration tests of the SylaDor helpers against a database built from
 * tests/SylaDor/dbSylaDorTest.sql. One SylaDorDatabase fixture is created once for the test class,
 * shared by every test, and disposed after the last test. Each test writes its own colour ids (1
 * to 6) so that rows left by other tests never collide. Each test then calls a helper and checks
 * the result with direct queries through Scalar. Message box texts are collected by
 * MessageBoxAnswer, and the toolstrip test drives mouse handlers through reflection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SylaDor;
using Xunit;

namespace Tests
{
    public sealed class SylaDorDatabase : IDisposable
    {
        /// <summary>
        /// The server is started in the field initializer, so it already exists before any test
        /// runs; Dispose is what stops it.
        /// </summary>
        public readonly SqlServerStandIn Sql = SqlServerStandIn.Start("tests/SylaDor/dbSylaDorTest.sql");
        public string ConnectionString { get { return Sql.ConnectionString("dbSylaDorTest"); } }

        public object Scalar(string sql)
        {
            // Opens a fresh connection for every call, so checks neither depend on nor change
            // SqlClient.sqlCon.
            using (var con = new SqlConnection(ConnectionString))
            {
                con.Open();
                // ExecuteScalar returns the first column of the first row; for a plain Insert with
                // no result set it returns null, which callers ignore.
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        public void Dispose() { Sql.Dispose(); }
    }

    /// <summary>SylaDor's helpers share one static connection, as do 014's classes that call them.</summary>
    [Collection("SylaDor.SqlClient")]
    public class SylaDorTests : IClassFixture<SylaDorDatabase>
    {
        readonly SylaDorDatabase db;
        public SylaDorTests(SylaDorDatabase db) { this.db = db; }

        bool Insert(int id, string description)
        {
            // Parameter names and values are paired by position, so both arrays must have the same
            // length and order.
            return SqlClient.ExecuteProcedure(db.ConnectionString, "spColorInsert", new[] { "@Id", "@Description" }, new object[] { id, description });
        }

        [Fact]
        public void ExecuteProcedureRunsTheProcedureWithItsParameters()
        {
            Assert.True(Insert(1, "Red"));
            Assert.Equal("Red", db.Scalar("Select Description From tblColor Where Id=1"));
            // The helper must leave the shared static connection closed; otherwise the next test
            // would inherit an open connection through the same field.
            Assert.Equal(ConnectionState.Closed, SqlClient.sqlCon.State);
        }

        [Fact]
        public void SetDataFillsOneTablePerQuery()
        {
            Insert(2, "Green");
            db.Scalar("Insert Into tblCar (Color) Values (2)");
            // Each query fills its own table, named Table0, Table1 and so on in query order.
            DataSet ds = SqlClient.setData(db.ConnectionString, new[] { "Select * From tblColor Where Id=2", "Select * From tblCar Where Color=2" });
            Assert.Equal("Green", ds.Tables["Table0"].Rows[0]["Description"]);
            // Convert.ToInt32 keeps the check independent of the column's exact integer type.
            Assert.Equal(2, Convert.ToInt32(ds.Tables["Table1"].Rows[0]["Color"]));
        }

        [Fact]
        public void DeleteMethodListsTheTablesThatStillUseTheRecord()
        {
            Insert(3, "Blue");
            Insert(4, "White");
            db.Scalar("Insert Into tblCar (Color) Values (3)");
            object[] editId = { 3 };
            using (var boxes = new MessageBoxAnswer("Yes", "OK"))
            {
                // Id 3 is still referenced by a tblCar row, so the delete is refused: false is
                // returned, the row remains, and the second box must name the referencing table
                // with the given text.
                Assert.False(SqlClient.deleteMethod(db.ConnectionString, "spColorDelete", new[] { "@Criteria" }, new object[] { 3 }, ref editId));
                Assert.Equal(2, boxes.Texts.Count);
                Assert.Equal("Caution: Do you want to delete this record?", boxes.Texts[0]);
                Assert.Contains("خودروها", boxes.Texts[1]);
            }
            Assert.Equal(1, Convert.ToInt32(db.Scalar("Select Count(*) From tblColor Where Id=3")));

            // editId is passed by ref; after a successful delete the helper sets its first element
            // to an empty string.
            editId = new object[] { 4 };
            using (new MessageBoxAnswer("Yes"))
                Assert.True(SqlClient.deleteMethod(db.ConnectionString, "spColorDelete", new[] { "@Criteria" }, new object[] { 4 }, ref editId));
            Assert.Equal("", editId[0]);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("Select Count(*) From tblColor Where Id=4")));
        }

        [Fact]
        public void SqlErrorsAreShownAsTheirMessages()
        {
            Insert(5, "Black");
            using (var boxes = new MessageBoxAnswer("OK"))
            {
                // Inserting id 5 a second time must fail; each failure shows "Error: " plus its
                // message, in call order.
                Assert.False(Insert(5, "Black"));
                Assert.False(SqlClient.ExecuteProcedure(db.ConnectionString, "spColorCalculated", new[] { "@Id" }, new object[] { 5 }));
                Assert.Equal(new[] { "Error: A record with this key already exists.", "Error: This record is used by a calculation and cannot be changed." }, boxes.Texts);
            }
        }

        [Fact]
        public void SetComboFillsTheComboFromTheTable()
        {
            Insert(6, "Yellow");
            // setCombo reads this static connection string, so it must be set before the call.
            GPBaseInformationManagementBll.CBaseInformation.ConnectionString = db.ConnectionString;
            // A BindingContext lets data binding work on a combo that is not on a form.
            var combo = new ComboBox { BindingContext = new BindingContext() };
            // The source is a derived table aliased table1 that exposes Id and Description
            // columns.
            Methods.setCombo(combo, 0, db.ConnectionString, "(Select Id,Description From tblColor Where Id=6) as table1", "Id", "Description");
            Assert.Equal("Yellow", combo.Text);
            Assert.Equal(6, combo.SelectedValue);
        }

        /// <summary>Text codes (patrol men, checkpoints, events): the combo shows the name and its value is the code.</summary>
        [Theory]
        [InlineData("(Select Id,Description From (select ID as Id,(FirstName +' '+ LastName) as Description From tblPatrolMans)  as tblPatrolMans) as table1", "Ali Rezaei", "AA000001")]
        [InlineData("(Select Id,Description From (select CheckpointTag as Id,CheckpointName as Description From tblCheckpoints) as tblCheckpoints) as table1", "Gate", "C0000001")]
        [InlineData("(Select Id,Description From (select EventCode as Id,EventName as Description From tblEvents) as tblEvents) as table1", "Door open", "EE000001")]
        public void SetComboWithTextCodesShowsTheNameAndTakesTheCode(string table, string name, string code)
        {
            GPBaseInformationManagementBll.CBaseInformation.ConnectionString = db.ConnectionString;
            var combo = new ComboBox { BindingContext = new BindingContext() };
            // This overload gets no connection string argument and relies on the static one set
            // above.
            Methods.setCombo(combo, 0, table, true, "Id", "Description");
            Assert.Equal(name, combo.Text);
            Assert.Equal(code, combo.SelectedValue);
        }

        [Fact]
        public void TimeConvertsBetweenDayHourMinuteAndMinutes()
        {
            // The pair "01:002:30" with "08:00" must give 630, and MinToTime must invert it; an
            // empty second argument gives 0.
            Assert.Equal(630, Time.TimeToMin("01:002:30", "08:00"));
            Assert.Equal("01:002:30", Time.MinToTime(630, "08:00"));
            Assert.Equal(0, Time.TimeToMin("01:002:30", ""));
        }

        [Fact]
        public void ToolStripButtonsRaiseItemClicked()
        {
            var toolStrip = new SylaDor.ToolStrip();
            ToolStripItem clicked = null;
            toolStrip.ItemClicked += (s, e) => clicked = e.ClickedItem;
            using (var form = new Form { Width = 900 })
            {
                form.Controls.Add(toolStrip);
                form.Show();
                // Lets layout run so that tlbDelete has real bounds before they are read.
                Application.DoEvents();
                // the user's click: the pointer moves onto the button, presses and releases
                var bounds = toolStrip.tlbDelete.Bounds;
                // The event point is the centre of the button, so hit-testing lands on tlbDelete.
                var at = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
                foreach (string handler in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                    typeof(System.Windows.Forms.ToolStrip).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(toolStrip, new object[] { at });
            }
            // The event must report the very tlbDelete instance, not just an item with the same
            // text.
            Assert.Same(toolStrip.tlbDelete, clicked);
            Assert.Equal("Delete", clicked.Text);
        }
    }
}
