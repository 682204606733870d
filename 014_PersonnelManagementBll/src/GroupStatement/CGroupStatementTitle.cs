/*
 * Loads and saves the header of a group statement, which is made of the descriptive fields held in
 * the CStatementTitle base. Fetch reads vwGroupStatementTitle for one Id and fills a single
 * object, choosing the localized pay-place and status columns by the current thread's culture.
 * Insert builds its parameters by hand with explicit SQL types, while Update, Delete and
 * GroupInsert go through SqlClient.MakeProcedure. None of the four executes anything: each
 * prepares the caller's SqlCommand and returns it.
 */
namespace PersonnelManagementBll.GroupStatement
{
    using SylaDor;using System;
    using System.Data;
    using System.Threading;
    using System.Data.SqlClient;
    using PersonnelManagementBll.Statement;

    public class CGroupStatementTitle : CStatementTitle
    {
        /// <summary>
        /// Fetch never returns null. With no matching row, every field keeps the value a new object
        /// starts with. If the view yields several rows for the Id, each row overwrites the
        /// previous one, so the last row read wins.
        /// </summary>
        public CGroupStatementTitle Fetch(Int64 Id)
        {
            SqlCommand cmd = new SqlCommand(" Select *  From   dbPersonnel.dbo.vwGroupStatementTitle  Where  Id=" + Id, SqlClient.sqlCon);
            SqlDataReader dr = cmd.ExecuteReader();

            CGroupStatementTitle cStatementTitle = new CGroupStatementTitle();

            while (dr.Read())
            {
                cStatementTitle.Statement = dr["Statement"].ToString();
                cStatementTitle.Employment = dr["Employment"].ToString();

                // Dates are copied only when they are not NULL, because Convert.ToDateTime throws
                // InvalidCastException on DBNull. A NULL date leaves the property as the new
                // object had it.
                if (!(dr["EmploymentDate"] is DBNull))
                {
                    cStatementTitle.EmploymentDate = Convert.ToDateTime(dr["EmploymentDate"]);
                }

                if (!(dr["ContractEndDate"] is DBNull))
                {
                    cStatementTitle.ContractEndDate = Convert.ToDateTime(dr["ContractEndDate"]);
                }

                cStatementTitle.Company = dr["Company"].ToString();
                cStatementTitle.Workshop = dr["Workshop"].ToString();
                cStatementTitle.Department = dr["Department"].ToString();
                cStatementTitle.Position = dr["Position"].ToString();
                cStatementTitle.JobCategory = dr["JobCategory"].ToString();
                cStatementTitle.Job = dr["Job"].ToString();
                cStatementTitle.Group = dr["Group"].ToString();
                cStatementTitle.Base = dr["Base"].ToString();
                cStatementTitle.ServiceYears = dr["ServiceYears"].ToString();

                cStatementTitle.TaxExemption = dr["TaxExemption"].ToString();
                cStatementTitle.CostCenter = dr["CostCenter"].ToString();
                cStatementTitle.Project = dr["Project"].ToString();

                // Right-to-left cultures read the Farsi-prefixed pay-place and personnel-status
                // columns, and other cultures read the plain ones. The same view therefore serves
                // both kinds of display.
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                {
                    cStatementTitle.PayPlace = dr["FarsiPayPlace"].ToString();
                    cStatementTitle.PersonnelStatus = dr["FarsiPersonnelStatus"].ToString();
                }
                else
                {
                    cStatementTitle.PayPlace = dr["PayPlace"].ToString();
                    cStatementTitle.PersonnelStatus = dr["PersonnelStatus"].ToString();
                }

                cStatementTitle.Bank = dr["Bank"].ToString();
                cStatementTitle.BankBranch = dr["BankBranch"].ToString();
                cStatementTitle.BankAccount = dr["BankAccount"].ToString();

                if (!(dr["RunDate"] is DBNull))
                {
                    cStatementTitle.RunDate = Convert.ToDateTime(dr["RunDate"]);
                }

                if (!(dr["AdjustDate"] is DBNull))
                {
                    cStatementTitle.AdjustDate = Convert.ToDateTime(dr["AdjustDate"]);
                }
            }
            dr.Close();
            return cStatementTitle;
        }

        /// <summary>
        /// The command text is replaced and old parameters are cleared, so a command reused from an
        /// earlier call carries nothing over. CommandType is not set here, so the caller's command
        /// must already be StoredProcedure for the name to run as a procedure.
        /// </summary>
        public SqlCommand Insert(SqlCommand sqlCom, Int64 Id, Byte filterGroup)
        {
            sqlCom.CommandText = "spGroupStatementTitleInsert";
            sqlCom.Parameters.Clear();

            // The Id parameter is built explicitly as BigInt to match the Int64 argument.
            SqlParameter ID = new SqlParameter();
            ID.ParameterName = "@Id";
            ID.SqlDbType = SqlDbType.BigInt;
            ID.Value = Id;

            sqlCom.Parameters.Add(ID);
            // Most Int and DateTime fields pass through Methods.setValue with null as the second
            // argument.
            sqlCom.Parameters.Add("@Statement", SqlDbType.Int).Value = Methods.setValue(Statement, null);
            sqlCom.Parameters.Add("@Employment", SqlDbType.Int).Value = Methods.setValue(Employment, null);
            sqlCom.Parameters.Add("@EmploymentDate", SqlDbType.DateTime).Value = Methods.setValue(EmploymentDate, null);
            sqlCom.Parameters.Add("@ContractEndDate", SqlDbType.DateTime).Value = Methods.setValue(ContractEndDate, null);
            sqlCom.Parameters.Add("@Workshop", SqlDbType.Int).Value = Methods.setValue(Workshop, null);
            sqlCom.Parameters.Add("@Department", SqlDbType.Int).Value = Methods.setValue(Department, null);
            sqlCom.Parameters.Add("@Position", SqlDbType.Int).Value = Methods.setValue(Position, null);
            sqlCom.Parameters.Add("@JobCategory", SqlDbType.Int).Value = Methods.setValue(JobCategory, null);
            sqlCom.Parameters.Add("@Job", SqlDbType.Int).Value = Methods.setValue(Job, null);
            // Group, Base and ServiceYears skip setValue and go straight into Int parameters. They
            // must therefore hold text that converts to an integer when the command executes.
            sqlCom.Parameters.Add("@Group", SqlDbType.Int).Value = Group;
            sqlCom.Parameters.Add("@Base", SqlDbType.Int).Value = Base;
            sqlCom.Parameters.Add("@ServiceYears", SqlDbType.Int).Value = ServiceYears;

            sqlCom.Parameters.Add("@TaxExemption", SqlDbType.Int).Value = Methods.setValue(TaxExemption, null);
            sqlCom.Parameters.Add("@CostCenter", SqlDbType.Int).Value = Methods.setValue(CostCenter, null);
            sqlCom.Parameters.Add("@Project", SqlDbType.Int).Value = Methods.setValue(Project, null);
            sqlCom.Parameters.Add("@PayPlace", SqlDbType.Int).Value = Methods.setValue(PayPlace, null);
            sqlCom.Parameters.Add("@BankBranch", SqlDbType.Int).Value = Methods.setValue(BankBranch, null);
            sqlCom.Parameters.Add("@BankAccount", SqlDbType.Int).Value = Methods.setValue(BankAccount, null);
            // PersonnelStatus is the one field given 1 instead of null as the setValue argument
            // here and in GroupInsert. Update passes null for it.
            sqlCom.Parameters.Add("@PersonnelStatus", SqlDbType.Int).Value = Methods.setValue(PersonnelStatus, 1);

            sqlCom.Parameters.Add("@RunDate", SqlDbType.DateTime).Value = Methods.setValue(RunDate, null);
            sqlCom.Parameters.Add("@AdjustDate", SqlDbType.DateTime).Value = Methods.setValue(AdjustDate, null);

            return sqlCom;
        }

        /// <summary>
        /// Update pairs 22 names with 22 values by index: every header field in order, then EditId
        /// as the criteria value. Adding a field means adding it at the same place in both arrays.
        /// Neither Id nor Company is sent.
        /// </summary>
        public SqlCommand Update(SqlCommand sqlCom, String EditId, Byte filterGroup)
        {
            return SqlClient.MakeProcedure(sqlCom, "dbPersonnel.dbo.spGroupStatementTitleUpdate",
            new string[] { "@Statement", 
                    "@Employment", "@EmploymentDate", "@ContractEndDate", 
                    "@Workshop", 
                    "@Department", "@Position", "@JobCategory", "@Job",
                    "@Group", "@Base", "@ServiceYears","TaxExemption","@CostCenter",
                    "@Project","@PayPlace","@BankBranch","@BankAccount",
                    "PersonnelStatus","@RunDate","@AdjustDate",
                    "@Criteria"}, new object[] {Methods.setValue(Statement, null),
                    Methods.setValue(Employment, null),Methods.setValue(EmploymentDate, null), Methods.setValue(ContractEndDate, null),
                    Methods.setValue(Workshop, null),
                    Methods.setValue(Department, null), Methods.setValue(Position, null), Methods.setValue(JobCategory, null), Methods.setValue(Job, null),
                    Group, Base, ServiceYears,Methods.setValue(TaxExemption, null),Methods.setValue(CostCenter, null),Methods.setValue(Project, null),Methods.setValue(PayPlace, null),Methods.setValue(BankBranch, null),Methods.setValue(BankAccount, null),
                    Methods.setValue(PersonnelStatus, null),Methods.setValue(RunDate, null),Methods.setValue(AdjustDate, null),
                    EditId});
        }

        /// <summary>
        /// Delete hands the table name tblGroupStatementTitle and EditId to the generic spDelete
        /// procedure.
        /// </summary>
        public SqlCommand Delete(SqlCommand sqlCom, String EditId)
        {
            return SqlClient.MakeProcedure(sqlCom,
                "spDelete", new string[] { "@tableName", "@Criteria" }, new object[] { "tblGroupStatementTitle", EditId });
        }

        /// <summary>
        /// GroupInsert is the only call in this class that sends FilterGroup, StatementNumber,
        /// IssueDate and StatementDescription. It pairs 26 names with 26 values in the same order,
        /// and StatementNumber, StatementDescription and Statement are passed without setValue.
        /// </summary>
        public SqlCommand GroupInsert(SqlCommand sqlCom, Int32 Id, Int16 FilterGroup)
        {

            return SqlClient.MakeProcedure(sqlCom, "spGroupPersonnelStatementInsert",
                new string[] { "@FilterGroup", "@Id", "@StatementNumber", "@IssueDate", "@StatementDescription", "@Statement",
                    "@Employment", "@EmploymentDate", "@ContractEndDate",
                    "@Workshop",
                    "@Department", "@Position", "@JobCategory", "@Job", "@Group", "@Base", "@ServiceYears","@TaxExemption",
                    "@CostCenter", "@Project", "@PayPlace","@BankBranch","@BankAccount", "@PersonnelStatus","@RunDate","@AdjustDate" }, new object[] {FilterGroup, Id, StatementNumber, Methods.setValue(IssueDate, null),
                StatementDescription, Statement,
                Methods.setValue(Employment, null), Methods.setValue(EmploymentDate, null), Methods.setValue(ContractEndDate, null), 
                Methods.setValue(Workshop, null),
                Methods.setValue(Department, null), Methods.setValue(Position, null), Methods.setValue(JobCategory, null), Methods.setValue(Job, null), Group, Base, ServiceYears,Methods.setValue(TaxExemption, null),
                Methods.setValue(CostCenter, null),Methods.setValue(Project, null),Methods.setValue(PayPlace, null),Methods.setValue(BankBranch, null),Methods.setValue(BankAccount, null),Methods.setValue(PersonnelStatus, 1),Methods.setValue(RunDate, null),Methods.setValue(AdjustDate, null)});
        }
    }
}
