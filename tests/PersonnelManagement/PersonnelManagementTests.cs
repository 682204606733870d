/*
 * Exercises the personnel business classes against SQL Server databases built from script files.
 * Each kind of employee data is inserted, fetched, updated and deleted, and the rules that refuse
 * a save or delete are made to fire. PersonnelDatabase is a class fixture shared by every test of
 * the partial class: it starts the server, sets the static connection strings and lets tests query
 * tables directly. The tests switch the shared SqlClient connection on and off: Open before the
 * reads and saves that use it, CloseConnection before deletes and the other calls made without it.
 * MessageBoxAnswer answers the boxes the code raises and records their texts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseInformationManagementBll;
using PersonnelManagementBll;
using PersonnelManagementBll.Personnel;
using SylaDor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The stand-in with 014's databases; the connection strings are set as a host sets them.
    /// </summary>
    public sealed class PersonnelDatabase : IDisposable
    {
        /// <summary>
        /// Started once per fixture from three scripts. dbGeneralData is never handed to
        /// PersonnelManagementDatabase, so tests reach it only through Scalar with that database
        /// named.
        /// </summary>
        public readonly SqlServerStandIn Sql = SqlServerStandIn.Start("014_PersonnelManagementBll/Database/dbGeneralData.sql",
            "014_PersonnelManagementBll/Database/dbPersonnelDataCenter.sql", "014_PersonnelManagementBll/Database/dbPersonnel.sql");

        /// <summary>
        /// The connection strings are static, so once set they hold for every test in the class.
        /// Dispose doesn't clear them.
        /// </summary>
        public PersonnelDatabase()
        {
            PersonnelManagementDatabase.ConnectionString = Sql.ConnectionString("dbPersonnel");
            PersonnelManagementDatabase.ConnectionStringForDataCenter = Sql.ConnectionString("dbPersonnelDataCenter");
        }

        /// <summary>
        /// Runs one statement on a new connection to the named database and returns the first
        /// column of the first row. The tests also use it for inserts and ignore the result.
        /// </summary>
        public object Scalar(string sql, string database = "dbPersonnel")
        {
            using (var con = new SqlConnection(Sql.ConnectionString(database)))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        /// <summary>
        /// The where text is inserted verbatim, so callers pass a complete condition. For example,
        /// Count("tblPersonnel", "Id=42") runs Select Count(*) From tblPersonnel Where Id=42.
        /// </summary>
        public int Count(string table, string where, string database = "dbPersonnel")
        {
            return Convert.ToInt32(Scalar("Select Count(*) From " + table + " Where " + where, database));
        }

        public void Dispose() { Sql.Dispose(); }
    }

    [Collection("SylaDor.SqlClient")]
    public partial class PersonnelManagementTests : IClassFixture<PersonnelDatabase>
    {
        readonly PersonnelDatabase db;

        /// <summary>
        /// xUnit creates a new instance for every test but hands each one the same fixture, so
        /// every test starts with the shared connection freshly opened on dbPersonnel.
        /// </summary>
        public PersonnelManagementTests(PersonnelDatabase db)
        {
            this.db = db;
            Open();
        }

        /// <summary>The host opens the shared connection for the reads and saves (deletes open their own).</summary>
        static void Open()
        {
            // Closing first means the open always starts from a closed connection, whatever the
            // previous test left behind.
            SqlClient.CloseConnection();
            SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionString);
        }

        /// <summary>
        /// Insert reports only success, so the new id is recovered from a fetch. It is the largest
        /// Id among the rows with this name, which is the row just added because ids grow.
        /// </summary>
        static long NewEmployee(string name, string number = "100")
        {
            var personnel = new CPersonnel { PersonnelNumber = number, Name = name, LastName = name + "i", IdentificationNumber = "12", FatherName = "Reza", BirthDate = new DateTime(1980, 5, 1), Sex = "1" };
            Assert.True(personnel.Insert());
            return personnel.Fetch().Cast<CPersonnel>().Where(p => p.Name == name).Max(p => long.Parse(p.Id));
        }

        [Fact]
        public void EmployeeIsAddedReadChangedAndDeleted()
        {
            long id = NewEmployee("Ali");
            CPersonnel read = new CPersonnel().Fetch(id.ToString());
            Assert.Equal(new DateTime(1980, 5, 1), read.BirthDate);
            Assert.Equal("1", read.Sex);
            // This Fetch overload takes a connection string and a view name, and is called here
            // with the shared connection closed.
            SqlClient.CloseConnection();
            Assert.Contains(new CPersonnel().Fetch(PersonnelManagementDatabase.ConnectionString, "vwPersonnelTitle").Cast<CPersonnel>(), p => p.Id == id.ToString());

            Open();
            read.Name = "Ahmad";
            // EditId[0] holds the key of the row to change. It is set again before Delete, because
            // a successful Update empties it, as the address test asserts.
            read.EditId[0] = id;
            Assert.True(read.Update());
            Assert.Equal("Ahmad", db.Scalar("Select Name From tblPersonnel Where Id=" + id));

            SqlClient.CloseConnection();
            read.EditId[0] = id;
            // Delete first asks for confirmation. Answering Yes lets it proceed, and the recorded
            // texts show that exactly one box appeared.
            using (var boxes = new MessageBoxAnswer("Yes"))
            {
                Assert.True(read.Delete());
                Assert.Equal(new[] { "Caution: Do you want to delete this record?" }, boxes.Texts);
            }
            Assert.Equal(0, db.Count("tblPersonnel", "Id=" + id));
        }
    
        [Fact]
        public void DataCenterMirrorsTheEmployee()
        {
            // The data center keeps its own tblPersonnel, keyed by PersonnelId equal to the
            // employee's Id in dbPersonnel. The same id goes into EditId for the update and
            // delete. All of these calls run with the shared connection closed.
            long id = NewEmployee("Sara", "200");
            SqlClient.CloseConnection();
            var center = new PersonnelDataCenter { PersonnelNumber = "200", Name = "Sara", LastName = "Sarai", IdentificationNumber = "13", FatherName = "Reza" };
            Assert.True(center.Insert());
            Assert.Equal("Sara", db.Scalar("Select Name From tblPersonnel Where PersonnelId=" + id, "dbPersonnelDataCenter"));
            center.Name = "Sarah";
            center.EditId[0] = id;
            Assert.True(center.Update());
            Assert.Equal("Sarah", db.Scalar("Select Name From tblPersonnel Where PersonnelId=" + id, "dbPersonnelDataCenter"));
            center.EditId[0] = id;
            Assert.True(center.Delete());
            Assert.Equal(0, db.Count("tblPersonnel", "PersonnelId=" + id, "dbPersonnelDataCenter"));
        }

        [Fact]
        public void AddressesAreKeptAndAnEmployeeWithOneIsNotDeleted()
        {
            long id = NewEmployee("Reza");
            Assert.True(new CAddress { PersonnelId = id.ToString(), Housing = "1", Address = "Tehran", Mobile = "0912" }.Insert());
            CAddress address = new CAddress().Fetch(id.ToString()).Cast<CAddress>().Single();
            address.Address = "Shiraz";
            address.EditId[0] = address.Id;
            Assert.True(address.Update());
            // A successful Update empties EditId[0], so it has to be set again before any later
            // update or delete of the same row.
            Assert.Equal("", address.EditId[0]);
            Assert.Equal("Shiraz", db.Scalar("Select Address From tblPersonnelAddress Where PersonnelId=" + id));

            SqlClient.CloseConnection();
            var personnel = new CPersonnel();
            personnel.EditId[0] = id;
            // Two boxes are answered in order: Yes to the confirmation, then OK to the refusal,
            // whose text must contain the given phrase. The employee row stays because an address
            // still refers to it.
            using (var boxes = new MessageBoxAnswer("Yes", "OK"))
            {
                Assert.False(personnel.Delete());
                Assert.Contains("آدرس پرسنل", boxes.Texts[1]);
            }
            Assert.Equal(1, db.Count("tblPersonnel", "Id=" + id));

            // Deleting the address raises only the confirmation, so a single Yes is enough.
            address.EditId[0] = address.Id;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(address.Delete());
            Assert.Equal(0, db.Count("tblPersonnelAddress", "PersonnelId=" + id));
        }

        [Fact]
        public void SupplementaryDataIsSavedAndChanged()
        {
            long id = NewEmployee("Hadi");
            // Supplementary data is keyed by the employee through EditId[0] rather than a
            // PersonnelId property. It is inserted and updated with the shared connection closed,
            // and read back only after Open.
            SqlClient.CloseConnection();
            var additional = new CPersonnelAdditional { HairColor = "2", Military = "1", MilitaryDuration = "24", GuaranteeName = "Karim", GuaranteeValue = "5000", Weight = "72.5", Tall = "180" };
            additional.EditId[0] = id;
            Assert.True(additional.Insert());
            Open();
            additional = new CPersonnelAdditional().Fetch(id.ToString()).Cast<CPersonnelAdditional>().Single();
            Assert.Equal("Karim", additional.GuaranteeName);
            SqlClient.CloseConnection();
            additional.Tall = "181";
            additional.EditId[0] = id;
            Assert.True(additional.Update());
            Assert.Equal(181, Convert.ToInt32(db.Scalar("Select Tall From tblPersonnelAdditional Where PersonnelId=" + id)));
            additional.EditId[0] = id;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(additional.Delete());
            Assert.Equal(0, db.Count("tblPersonnelAdditional", "PersonnelId=" + id));
        }

        [Fact]
        public void EducationKeepsOneAssessedRecord()
        {
            string id = NewEmployee("Mina").ToString();
            // Only one education record per employee may be marked for assessment. A second marked
            // record is refused with an error box answered OK, while an unmarked one is accepted.
            Assert.True(new CEducation { PersonnelId = id, Certificate = "3", Course = "7", Average = "17.5", Assessment = true, StartDate = new DateTime(2001, 9, 1) }.Insert());
            using (var boxes = new MessageBoxAnswer("OK"))
            {
                Assert.False(new CEducation { PersonnelId = id, Certificate = "4", Course = "8", Assessment = true }.Insert());
                Assert.Equal(new[] { "Error: Only one education record of an employee can be marked for assessment." }, boxes.Texts);
            }
            Assert.True(new CEducation { PersonnelId = id, Certificate = "4", Course = "8" }.Insert());

            CEducation education = new CEducation().Fetch(id).Cast<CEducation>().Single(e => e.Certificate == "3");
            Assert.True(education.Assessment);
            education.Average = "18";
            // Education rows are keyed by the certificate and course pair, not by a row id.
            education.EditId = new object[] { "3", "7" };
            Assert.True(education.Update());
            Assert.Equal(18m, Convert.ToDecimal(db.Scalar("Select Average From tblPersonnelEducation Where PersonnelId=" + id + " And Certificate=3")));

            SqlClient.CloseConnection();
            education.EditId = new object[] { "4", "8" };
            using (new MessageBoxAnswer("Yes"))
                Assert.True(education.Delete());
            // Deleting the 4/8 record leaves the assessed 3/7 record, so one row remains.
            Assert.Equal(1, db.Count("tblPersonnelEducation", "PersonnelId=" + id));
        }

        [Fact]
        public void JobHistoryInterviewsAndRelativesAreKept()
        {
            string id = NewEmployee("Omid").ToString();
            var job = new CJobHistory { PersonnelId = id, CompanyName = "Pars", StartDate = new DateTime(2005, 1, 1), DayOfHistory = "365" };
            var interview = new CInterview { PersonnelId = id, InterviewerName = "Ali", InterviewerLastName = "Amini", InterviewDate = new DateTime(2010, 2, 3), Opinion = "Good" };
            var relative = new CRelationship { PersonnelId = id, Relation = "2", Name = "Zahra", LastName = "Omidi", Sponsor = true };
            Assert.True(job.Insert() && interview.Insert() && relative.Insert());

            job = new CJobHistory().Fetch(id).Cast<CJobHistory>().Single();
            interview = new CInterview().Fetch(id).Cast<CInterview>().Single();
            relative = new CRelationship().Fetch(id).Cast<CRelationship>().Single();
            Assert.Equal("365", job.DayOfHistory);
            Assert.True(relative.Sponsor);
            job.LeaveReason = "Moved";
            // Each kind has its own key tuple in EditId: company and start date for job history;
            // interviewer name, last name and date for interviews; relation, name and last name
            // for relatives.
            job.EditId = new object[] { "Pars", new DateTime(2005, 1, 1) };
            interview.Opinion = "Very good";
            interview.EditId = new object[] { "Ali", "Amini", new DateTime(2010, 2, 3) };
            relative.Child = true;
            relative.EditId = new object[] { "2", "Zahra", "Omidi" };
            Assert.True(job.Update() && interview.Update() && relative.Update());
            Assert.Equal("Moved", db.Scalar("Select LeaveReason From tblPersonnelJobHistory Where PersonnelId=" + id));
            Assert.Equal("Very good", db.Scalar("Select Opinion From tblPersonnelInterview Where PersonnelId=" + id));
            Assert.True(Convert.ToBoolean(db.Scalar("Select Child From tblPersonnelRelation Where PersonnelId=" + id)));

            SqlClient.CloseConnection();
            job.EditId = new object[] { "Pars", new DateTime(2005, 1, 1) };
            interview.EditId = new object[] { "Ali", "Amini", new DateTime(2010, 2, 3) };
            relative.EditId = new object[] { "2", "Zahra", "Omidi" };
            using (new MessageBoxAnswer("Yes"))
                Assert.True(job.Delete() && interview.Delete() && relative.Delete());
            // The three counts are summed, so zero means every kind was removed.
            Assert.Equal(0, db.Count("tblPersonnelJobHistory", "PersonnelId=" + id) + db.Count("tblPersonnelInterview", "PersonnelId=" + id) + db.Count("tblPersonnelRelation", "PersonnelId=" + id));
        }

        [Fact]
        public void MedicalHistoryIsReplacedAsAWhole()
        {
            string id = NewEmployee("Nasrin").ToString();
            // Both conditions are inserted into the general data first. Fetch then lists one
            // history entry per condition, even though nothing has been saved for the employee
            // yet.
            db.Scalar("Insert Into tblMedicalHistory (Id, Description) Values (1, 'Asthma') Insert Into tblMedicalHistory (Id, Description) Values (2, 'Diabetes')", "dbGeneralData");
            var medical = new PersonnelManagementBll.Medical.CPersonnelMedical().Fetch(id);
            Assert.Equal(new[] { "Asthma", "Diabetes" }, medical.cPersonnelMedicalHistory.Cast<PersonnelManagementBll.Medical.CPersonnelMedicalHistory>().Select(h => h.MedicalHistory));
            var asthma = (PersonnelManagementBll.Medical.CPersonnelMedicalHistory)medical.cPersonnelMedicalHistory[0];
            asthma.Comment = "Mild";
            // After the second entry is removed, only the first is saved, with its comment. Insert
            // succeeds when run twice, and a single saved entry is read back, so saving replaces
            // the employee's set instead of adding to it.
            medical.cPersonnelMedicalHistory.RemoveAt(1);
            medical.PersonnelId = id;
            medical.EditId = id;
            Assert.True(medical.Insert());
            Assert.True(medical.Insert());
            var read = new PersonnelManagementBll.Medical.CPersonnelMedical().Fetch(id).cPersonnelMedicalHistory.Cast<PersonnelManagementBll.Medical.CPersonnelMedicalHistory>().ToList();
            // Accept is 1 for the condition saved for the employee and empty for the one that is
            // only listed.
            Assert.Equal("1", read[0].Accept);
            Assert.Equal("Mild", read[0].Comment);
            Assert.Equal("", read[1].Accept);
        }
    }
}
