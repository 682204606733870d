using System;
using System.Data;
using System.Linq;
using BaseInformationManagementBll;
using PersonnelManagementBll;
using PersonnelManagementBll.GroupStatement;
using PersonnelManagementBll.Statement;
using SylaDor;
using Xunit;

namespace Tests
{
    public partial class PersonnelManagementTests
    {
        static readonly DateTime RunDate = new DateTime(2024, 3, 20);

        static void FillTitle(CStatementTitle title, string department)
        {
            title.StatementNumber = "S-" + department;
            title.Statement = "1";
            title.Group = "5";
            title.Base = "3";
            title.ServiceYears = "2";
            title.Department = department;
            title.RunDate = RunDate;
        }

        /// <summary>Issues a statement with pay item 1 and returns its id.</summary>
        long IssueStatement(string personnelId, string department, long payItem1)
        {
            var statement = new CStatement();
            statement.cStatementTitle.PersonnelId = personnelId;
            FillTitle(statement.cStatementTitle, department);
            statement.cStatementValue.Add(new CStatementValue { PayItem = "1", Value = payItem1.ToString() });
            Assert.True(statement.Insert());
            return Convert.ToInt64(db.Scalar("Select Max(Id) From tblPersonnelStatement Where PersonnelId=" + personnelId));
        }

        long PayItem1(string personnelId)
        {
            return Convert.ToInt64(db.Scalar("Select Value From tblPersonnelStatementValues Where PayItem=1 And Id=(Select Max(Id) From tblPersonnelStatement Where PersonnelId=" + personnelId + ")"));
        }

        [Fact]
        public void StatementIsIssuedChangedAndDeletedWithItsPayItems()
        {
            string id = NewEmployee("Babak").ToString();
            long statementId = IssueStatement(id, "4", 1000);
            CStatementTitle listed = new CStatementTitle().Fetch(id).Cast<CStatementTitle>().Single();
            Assert.Equal(statementId.ToString(), listed.Id);
            Assert.Equal(RunDate, listed.RunDate);

            CStatement statement = new CStatement().Fetch(statementId);
            Assert.Equal("4", statement.cStatementTitle.Department);
            Assert.Equal("1000", ((CStatementValue)statement.cStatementValue[0]).Value);
            statement.cStatementTitle.PersonnelId = id;
            statement.cStatementTitle.Department = "6";
            statement.cStatementValue.Add(new CStatementValue { PayItem = "2", Value = "300" });
            statement.EditId = statementId.ToString();
            Assert.True(statement.Update());
            Assert.Equal(6, Convert.ToInt32(db.Scalar("Select Department From tblPersonnelStatement Where Id=" + statementId)));
            Assert.Equal(1300, Convert.ToInt64(db.Scalar("Select Sum(Value) From tblPersonnelStatementValues Where Id=" + statementId)));
            // A statement whose pay items were all removed is changed, and then deleted, too.
            statement.cStatementValue.Clear();
            Assert.True(statement.Update());
            Assert.Equal(0, db.Count("tblPersonnelStatementValues", "Id=" + statementId));

            SqlClient.CloseConnection();
            using (new MessageBoxAnswer("Yes"))
                Assert.True(statement.Delete());
            Assert.Equal(0, db.Count("tblPersonnelStatement", "Id=" + statementId) + db.Count("tblPersonnelStatementValues", "Id=" + statementId));
        }

        [Fact]
        public void GroupStatementIsIssuedToTheEmployeesItsFiltersChoose()
        {
            string a = NewEmployee("Gala").ToString(), b = NewEmployee("Gita").ToString(), c = NewEmployee("Goli").ToString();
            IssueStatement(a, "40", 1000);
            IssueStatement(b, "40", 2000);
            IssueStatement(c, "41", 3000);

            var group = new CGroupStatement();
            group.cGroupTitle.Description = "Raise";
            group.cGroupFilter.Add(new CGroupFilter { Field = "Department", Value = "40" });
            FillTitle(group.cGroupStatementTitle, "40");
            group.cGroupStatementDetail.Add(new CGroupStatementDetail { PayItem = "1", AdditionPercent = "10" });
            Assert.True(group.Insert());
            long groupId = Convert.ToInt64(db.Scalar("Select Max(Id) From tblGroupTitle"));
            Assert.Equal(new long[] { 1100, 2200, 3000 }, new[] { PayItem1(a), PayItem1(b), PayItem1(c) });
            Assert.Equal(2, db.Count("tblPersonnelStatement", "GroupId=" + groupId));

            Assert.Equal("40", new CGroupStatementTitle().Fetch(groupId).Department);
            var detail = (CGroupStatementDetail)new CGroupStatementDetail().Fetch(groupId)[0];
            detail.AdditionPercent = "20";
            group.cGroupStatementDetail[0] = detail;
            group.EditId[0] = groupId;
            Assert.True(group.Update());
            Assert.Equal(new long[] { 1200, 2400 }, new[] { PayItem1(a), PayItem1(b) });
            Assert.Equal(2, db.Count("tblPersonnelStatement", "GroupId=" + groupId));

            SqlClient.CloseConnection();
            group.EditId[0] = groupId;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(group.Delete());
            Assert.Equal(0, db.Count("tblPersonnelStatement", "GroupId=" + groupId) + db.Count("tblGroupTitle", "Id=" + groupId));
            Assert.Equal(1000, PayItem1(a));
        }

        [Fact]
        public void GroupInsuranceIsGivenToTheEmployeesItsFiltersChoose()
        {
            string a = NewEmployee("Hamid").ToString(), b = NewEmployee("Hoda").ToString();
            IssueStatement(a, "50", 1000);
            IssueStatement(b, "51", 1000);
            var group = new CGroupInsurance();
            group.cGroupFilter.Add(new CGroupFilter { Field = "Department", Value = "50" });
            group.cGroupInsuranceDetail.RunDate = RunDate;
            group.cGroupInsuranceDetail.Insurance = "7";
            group.cGroupInsuranceDetail.InsuranceStatus = "1";
            Assert.True(group.Insert());
            long groupId = Convert.ToInt64(db.Scalar("Select Max(Id) From tblGroupTitle"));
            Assert.Equal(1, db.Count("tblPersonnelInsurance", "Insurance=7 And PersonnelId=" + a));
            Assert.Equal(0, db.Count("tblPersonnelInsurance", "PersonnelId=" + b));

            group.cGroupInsuranceDetail = new CGroupInsuranceDetail().Fetch(groupId);
            Assert.Equal("7", group.cGroupInsuranceDetail.Insurance);
            group.cGroupInsuranceDetail.Insurance = "8";
            group.EditId[0] = groupId;
            Assert.True(group.Update());
            Assert.Equal(8, Convert.ToInt32(db.Scalar("Select Insurance From tblPersonnelInsurance Where PersonnelId=" + a)));

            SqlClient.CloseConnection();
            group.EditId[0] = groupId;
            using (new MessageBoxAnswer("Yes"))
                Assert.True(group.Delete());
            Assert.Equal(0, db.Count("tblPersonnelInsurance", "PersonnelId=" + a) + db.Count("tblGroupInsuranceDetail", "Id=" + groupId));
        }

        [Fact]
        public void InsuranceKeepsOneMainInsuranceAndOneHolderOfANumber()
        {
            string a = NewEmployee("Iman").ToString(), b = NewEmployee("Iraj").ToString();
            var insurance = new CPersonnelInsurance { PersonnelId = a, Insurance = "1", RunDate = RunDate, InsuranceNumber = "555", InsuranceStatus = "1", MainInsurance = true };
            Assert.True(insurance.Insert());
            using (var boxes = new MessageBoxAnswer("OK"))
            {
                Assert.False(new CPersonnelInsurance { PersonnelId = a, Insurance = "2", RunDate = RunDate, InsuranceStatus = "1", MainInsurance = true }.Insert());
                Assert.False(new CPersonnelInsurance { PersonnelId = b, Insurance = "1", RunDate = RunDate, InsuranceNumber = "555", InsuranceStatus = "1" }.Insert());
                Assert.Equal("Error: The employee already has a main insurance at this date.", boxes.Texts[0]);
                Assert.Equal("Caution: This insurance number is already recorded for:\n\nIman Imani\n\nCheck the insurance number.", boxes.Texts[1]);
            }
            Assert.Equal(1, db.Count("tblPersonnelInsurance", "PersonnelId In (" + a + "," + b + ")"));

            DataSet ds = insurance.Fetch(a);
            Assert.Equal("555", ds.Tables[0].Rows[0].GetChildRows(ds.Relations[0])[0]["InsuranceNumber"]);
            insurance.InsuranceNumber = "556";
            insurance.EditId = new object[] { "1", RunDate };
            Assert.True(insurance.Update());
            Assert.Equal("556", db.Scalar("Select InsuranceNumber From tblPersonnelInsurance Where PersonnelId=" + a));

            SqlClient.CloseConnection();
            insurance.EditId = new object[] { "1", RunDate };
            using (new MessageBoxAnswer("Yes"))
                Assert.True(insurance.Delete());
            Assert.Equal(0, db.Count("tblPersonnelInsurance", "PersonnelId=" + a));
        }

        [Fact]
        public void LoanIsRecordedOnce()
        {
            string id = NewEmployee("Javad").ToString();
            var loan = new CPersonnelLoan { PersonnelId = id, Loan = "3", LoanAmount = "90000", LoanRemainder = "90000", PaymentValue = "3000", PaymentCount = "30", ReceiptDate = new DateTime(2024, 1, 10), RunDate = RunDate };
            Assert.True(loan.Insert());
            using (var boxes = new MessageBoxAnswer("OK"))
            {
                Assert.False(loan.Insert());
                Assert.Equal(new[] { "Error: This loan is already recorded for the employee." }, boxes.Texts);
            }

            DataSet ds = loan.Fetch(id);
            Assert.Equal(90000L, Convert.ToInt64(ds.Tables[0].Rows[0].GetChildRows(ds.Relations[0])[0]["LoanRemainder"]));
            Open();
            loan.LoanRemainder = "87000";
            loan.EditId = new object[] { "3", new DateTime(2024, 1, 10), RunDate };
            Assert.True(loan.Update());
            Assert.Equal(87000L, Convert.ToInt64(db.Scalar("Select LoanRemainder From tblPersonnelLoan Where PersonnelId=" + id)));

            SqlClient.CloseConnection();
            loan.EditId = new object[] { "3", new DateTime(2024, 1, 10), RunDate };
            using (new MessageBoxAnswer("Yes"))
                Assert.True(loan.Delete());
            Assert.Equal(0, db.Count("tblPersonnelLoan", "PersonnelId=" + id));
        }
    }
}
