/*
 * Business objects that carry personnel statements (a header plus its pay-item values) and two
 * group settings (group insurance and group statement) between the application and SQL Server. The
 * fetch methods open a SqlDataReader on the shared SqlClient.sqlCon and copy each row's columns
 * into new instances. The insert, update and delete methods do not run anything. They load a
 * caller-supplied SqlCommand with a stored procedure name and parameters, then return it for the
 * caller to execute. CGroupInsurance and CGroupStatement drive those builders. Each creates one
 * command on the shared connection, opens a transaction and reuses the command for every step,
 * executing it before the next builder reconfigures it. The key produced by the group title
 * insert, read back from its @Id parameter, is passed to every later step.
 */
namespace PersonnelManagementBll.Statement
{
    #region استفاده از فضاهای نام
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Threading;
    using BaseInformationManagementBll;
    using SylaDor;
    #endregion استفاده از فضاهای نام

    #region عنوان احکام
    /// <summary>
    /// عنوان احکام
    /// </summary>
    public class CStatementTitle
    {
        #region Fields

        /// <summary>
        /// Every field is a string or DateTime, including keys and codes that the stored procedures
        /// receive as Int or BigInt. DateTime fields stay at DateTime.MinValue when the matching
        /// column is DBNull on fetch.
        /// </summary>
        private string _Id;
        private string _PersonnelId;
        private string _StatementNumber;
        private DateTime _IssueDate;
        private string _StatementDescription;
        private string _StatementId;
        private string _Statement;
        private string _Employment;
        private DateTime _EmploymentDate;
        private DateTime _ContractEndDate;
        private string _Company;
        private string _Workshop;
        private string _Department;
        private string _Position;
        private string _JobCategory;
        private string _Job;
        private string _Group;
        private string _Base;
        private string _ServiceYears;
        private string _TaxExemption;
        private string _CostCenter;
        private string _Project;
        private string _PayPlace;
        private string _Bank;
        private string _BankBranch;
        private string _BankAccount;
        private string _BankAccountNumber;
        private string _BankCardNumber;
        private string _PersonnelStatus;
        private DateTime _RunDate;
        private DateTime _AdjustDate;
        private string _Calculation;
        #endregion Fields

        #region Properties
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string PersonnelId
        {
            get { return this._PersonnelId; }
            set { this._PersonnelId = value; }
        }

        public string StatementNumber
        {
            get { return this._StatementNumber; }
            set { this._StatementNumber = value; }
        }

        public System.DateTime IssueDate
        {
            get { return this._IssueDate; }
            set { this._IssueDate = value; }
        }

        public string StatementDescription
        {
            get { return this._StatementDescription; }
            set { this._StatementDescription = value; }
        }

        public string StatementId
        {
            get { return this._StatementId; }
            set { this._StatementId = value; }
        }

        public string Statement
        {
            get { return this._Statement; }
            set { this._Statement = value; }
        }

        public string Employment
        {
            get { return this._Employment; }
            set { this._Employment = value; }
        }

        public System.DateTime EmploymentDate
        {
            get { return this._EmploymentDate; }
            set { this._EmploymentDate = value; }
        }

        public System.DateTime ContractEndDate
        {
            get { return this._ContractEndDate; }
            set { this._ContractEndDate = value; }
        }

        public string Company
        {
            get { return this._Company; }
            set { this._Company = value; }
        }

        public string Workshop
        {
            get { return this._Workshop; }
            set { this._Workshop = value; }
        }

        public string Department
        {
            get { return this._Department; }
            set { this._Department = value; }
        }

        public string Position
        {
            get { return this._Position; }
            set { this._Position = value; }
        }

        public string JobCategory
        {
            get { return this._JobCategory; }
            set { this._JobCategory = value; }
        }

        public string Job
        {
            get { return this._Job; }
            set { this._Job = value; }
        }

        public string Group
        {
            get { return this._Group; }
            set { this._Group = value; }
        }

        public string Base
        {
            get { return this._Base; }
            set { this._Base = value; }
        }

        public string ServiceYears
        {
            get { return this._ServiceYears; }
            set { this._ServiceYears = value; }
        }

        public string TaxExemption
        {
            get { return this._TaxExemption; }
            set { this._TaxExemption = value; }
        }

        public string CostCenter
        {
            get { return this._CostCenter; }
            set { this._CostCenter = value; }
        }

        public string Project
        {
            get { return this._Project; }
            set { this._Project = value; }
        }

        public string PayPlace
        {
            get { return this._PayPlace; }
            set { this._PayPlace = value; }
        }

        public string Bank
        {
            get { return this._Bank; }
            set { this._Bank = value; }
        }

        public string BankBranch
        {
            get { return this._BankBranch; }
            set { this._BankBranch = value; }
        }

        public string BankAccount
        {
            get { return this._BankAccount; }
            set { this._BankAccount = value; }
        }

        public string BankAccountNumber
        {
            get { return this._BankAccountNumber; }
            set { this._BankAccountNumber = value; }
        }

        public string BankCardNumber
        {
            get { return this._BankCardNumber; }
            set { this._BankCardNumber = value; }
        }

        public string PersonnelStatus
        {
            get { return this._PersonnelStatus; }
            set { this._PersonnelStatus = value; }
        }

        public System.DateTime RunDate
        {
            get { return this._RunDate; }
            set { this._RunDate = value; }
        }

        public System.DateTime AdjustDate
        {
            get { return this._AdjustDate; }
            set { this._AdjustDate = value; }
        }

        public string Calculation
        {
            get { return this._Calculation; }
            set { this._Calculation = value; }
        }

        /// <summary>
        /// The first element holds the key of the record being edited. It starts as a one-element
        /// array so that element 0 can be read or replaced without a bounds check.
        /// </summary>
        public object[] EditId = { "" };
        #endregion Properties
        #region Methodas

        /// <summary>
        /// Returns one light CStatementTitle per statement of the given person, newest RunDate
        /// first. Only Id, Statement, Employment, EmploymentDate, RunDate and Calculation are
        /// filled; the other fields stay null or at their defaults. On a SqlException the error is
        /// reported and null is returned, so callers must tell null (failure) apart from an empty
        /// collection (a person with no statements).
        /// </summary>
        public CCollection Fetch(string PersonnelId)
        {
            try
            {
                SqlCommand sqlCom = new SqlCommand(" Select * From vwPersonnelStatementTitle  where PersonnelId=@PersonnelId Order by RunDate Desc", SqlClient.sqlCon);
                // The person id travels as a parameter rather than being concatenated into the SQL
                // text.
                sqlCom.Parameters.AddWithValue("@PersonnelId", PersonnelId);
                // The reader runs on the shared connection. Without multiple active result sets,
                // that connection allows only one open reader, so the Close below must happen
                // before any other command uses it.
                SqlDataReader dbReader = sqlCom.ExecuteReader();
                CCollection cCollection = new CCollection();
                while (dbReader.Read())
                {
                    CStatementTitle statementTitle = new CStatementTitle();
                    // A DBNull column turns into an empty string through ToString, so nullable
                    // text columns arrive as "" rather than null.
                    statementTitle._Id = dbReader["Id"].ToString();
                    statementTitle._Statement = dbReader["Statement"].ToString();
                    statementTitle._Employment = dbReader["Employment"].ToString();
                    // Convert.ToDateTime throws InvalidCastException on DBNull, so a null date is
                    // skipped and the field keeps DateTime.MinValue.
                    if (!(dbReader["EmploymentDate"] is DBNull))
                    {
                        statementTitle._EmploymentDate = Convert.ToDateTime(dbReader["EmploymentDate"]);
                    }
                    if (!(dbReader["RunDate"] is DBNull))
                    {
                        statementTitle._RunDate = Convert.ToDateTime(dbReader["RunDate"]);
                    }
                    statementTitle._Calculation = dbReader["Calculation"].ToString();
                    cCollection.Add(statementTitle);
                }
                dbReader.Close();
                return cCollection;
            }
            catch (SqlException dbException)
            {
                // The SQL error number and state are handed to the shared message routine instead
                // of being rethrown.
                SqlClient.ExceptionMessage(dbException.Number, new byte[] { dbException.State });
                return null;
            }
        }

        /// <summary>
        /// Loads every column of one statement into a new object for editing or display. There is
        /// no try/catch here, so a SqlException reaches the caller. If no row matches, an object
        /// with all fields unset is returned instead of null. If several rows match, each iteration
        /// overwrites the same object and the last row wins. The returned object's Id and
        /// PersonnelId are not read from the row.
        /// </summary>
        public CStatementTitle Fetch(long Id)
        {
            // The view is named with the dbPersonnel.dbo prefix here. The string overload uses the
            // bare name, which resolves in the connection's current database.
            SqlCommand sqlCom = new SqlCommand(" Select *  From   dbPersonnel.dbo.vwPersonnelStatementTitle  Where  Id=" + Id, SqlClient.sqlCon);
            SqlDataReader dbReader = sqlCom.ExecuteReader();
            CStatementTitle statementTitle = new CStatementTitle();
            while (dbReader.Read())
            {
                statementTitle._StatementNumber = dbReader["StatementNumber"].ToString();
                if (!(dbReader["IssueDate"] is DBNull)) statementTitle._IssueDate = Convert.ToDateTime(dbReader["IssueDate"]);
                statementTitle._StatementDescription = dbReader["StatementDescription"].ToString();
                statementTitle._StatementId = dbReader["StatementId"].ToString();
                statementTitle._Statement = dbReader["Statement"].ToString();
                statementTitle._Employment = dbReader["Employment"].ToString();
                if (!(dbReader["EmploymentDate"] is DBNull)) statementTitle._EmploymentDate = Convert.ToDateTime(dbReader["EmploymentDate"]);
                if (!(dbReader["ContractEndDate"] is DBNull)) statementTitle._ContractEndDate = Convert.ToDateTime(dbReader["ContractEndDate"]);
                statementTitle._Company = dbReader["Company"].ToString();
                statementTitle._Workshop = dbReader["Workshop"].ToString();
                statementTitle._Department = dbReader["Department"].ToString();
                statementTitle._Position = dbReader["Position"].ToString();
                statementTitle._JobCategory = dbReader["JobCategory"].ToString();
                statementTitle._Job = dbReader["Job"].ToString();
                statementTitle._Group = dbReader["Group"].ToString();
                statementTitle._Base = dbReader["Base"].ToString();
                statementTitle._ServiceYears = dbReader["ServiceYears"].ToString();
                statementTitle._TaxExemption = dbReader["TaxExemption"].ToString();
                statementTitle._CostCenter = dbReader["CostCenter"].ToString();
                statementTitle._Project = dbReader["Project"].ToString();
                // With a right-to-left culture on the current thread, such as Persian, the Farsi
                // text columns for pay place and personnel status are read. Any left-to-right
                // culture gets the plain columns. The same record can therefore come back with
                // different text depending on the calling thread's culture.
                if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                {
                    statementTitle._PayPlace = dbReader["FarsiPayPlace"].ToString();
                    statementTitle._PersonnelStatus = dbReader["FarsiPersonnelStatus"].ToString();
                }
                else
                {
                    statementTitle._PayPlace = dbReader["PayPlace"].ToString();
                    statementTitle._PersonnelStatus = dbReader["PersonnelStatus"].ToString();
                }
                statementTitle._Bank = dbReader["Bank"].ToString();
                statementTitle._BankBranch = dbReader["BankBranch"].ToString();
                statementTitle._BankAccount = dbReader["BankAccount"].ToString();
                statementTitle._BankAccountNumber = dbReader["BankAccountNumber"].ToString();
                statementTitle._BankCardNumber = dbReader["BankCardNumber"].ToString();
                if (!(dbReader["RunDate"] is DBNull)) statementTitle._RunDate = Convert.ToDateTime(dbReader["RunDate"]);
                if (!(dbReader["AdjustDate"] is DBNull)) statementTitle._AdjustDate = Convert.ToDateTime(dbReader["AdjustDate"]);
                statementTitle._Calculation = dbReader["Calculation"].ToString();
            }
            dbReader.Close();
            return statementTitle;
        }

        /// <summary>
        /// Prepares the caller's command to run spPersonnelStatementInsert and returns that same
        /// command. It sets neither CommandType nor Transaction, so the caller must have set the
        /// command to StoredProcedure and enlisted it. Existing parameters are cleared first so a
        /// command reused from an earlier step carries nothing over.
        /// </summary>
        public SqlCommand Insert(SqlCommand sqlCom, long Id)
        {
            sqlCom.CommandText = "spPersonnelStatementInsert";
            sqlCom.Parameters.Clear();
            SqlParameter param = new SqlParameter();
            param.ParameterName = "@Id";
            param.SqlDbType = SqlDbType.BigInt;
            param.Value = Id;
            // InputOutput sends the given Id in and lets the procedure hand back the key it
            // produced. After ExecuteNonQuery the caller reads that key from
            // sqlCom.Parameters["@Id"].Value.
            param.Direction = ParameterDirection.InputOutput;
            sqlCom.Parameters.Add(param);
            // The string field is bound to a BigInt parameter and is converted to that SQL type
            // only when the command runs.
            sqlCom.Parameters.Add("@PersonnelId", SqlDbType.BigInt).Value = this._PersonnelId;
            // For the NVarChar parameters, the declared size (15, 50, 24 and 16 below) caps how
            // many characters are sent for each value.
            sqlCom.Parameters.Add("@StatementNumber", System.Data.SqlDbType.NVarChar, 15).Value = this._StatementNumber;
            sqlCom.Parameters.Add("@IssueDate", System.Data.SqlDbType.DateTime).Value = Methods.setValue(_IssueDate, null);
            sqlCom.Parameters.Add("@StatementDescription", System.Data.SqlDbType.NVarChar, 50).Value = this._StatementDescription;
            // @Statement, @Group, @Base and @ServiceYears receive the raw fields, while most of
            // their neighbours go through Methods.setValue.
            sqlCom.Parameters.Add("@Statement", SqlDbType.Int).Value = this._Statement;
            sqlCom.Parameters.Add("@Employment", System.Data.SqlDbType.Int).Value = Methods.setValue(_Employment, null);
            sqlCom.Parameters.Add("@EmploymentDate", System.Data.SqlDbType.DateTime).Value = Methods.setValue(_EmploymentDate, null);
            sqlCom.Parameters.Add("@ContractEndDate", System.Data.SqlDbType.DateTime).Value = Methods.setValue(_ContractEndDate, null);
            sqlCom.Parameters.Add("@Workshop", System.Data.SqlDbType.Int).Value = Methods.setValue(_Workshop, null);
            sqlCom.Parameters.Add("@Department", System.Data.SqlDbType.Int).Value = Methods.setValue(_Department, null);
            sqlCom.Parameters.Add("@Position", System.Data.SqlDbType.Int).Value = Methods.setValue(_Position, null);
            sqlCom.Parameters.Add("@JobCategory", System.Data.SqlDbType.Int).Value = Methods.setValue(_JobCategory, null);
            sqlCom.Parameters.Add("@Job", System.Data.SqlDbType.Int).Value = Methods.setValue(_Job, null);
            sqlCom.Parameters.Add("@Group", System.Data.SqlDbType.Int).Value = this._Group;
            sqlCom.Parameters.Add("@Base", System.Data.SqlDbType.Int).Value = this._Base;
            sqlCom.Parameters.Add("@ServiceYears", System.Data.SqlDbType.SmallInt).Value = this._ServiceYears;
            sqlCom.Parameters.Add("@TaxExemption", System.Data.SqlDbType.Int).Value = Methods.setValue(_TaxExemption, null);
            sqlCom.Parameters.Add("@CostCenter", System.Data.SqlDbType.Int).Value = Methods.setValue(_CostCenter, null);
            sqlCom.Parameters.Add("@Project", System.Data.SqlDbType.Int).Value = Methods.setValue(_Project, null);
            sqlCom.Parameters.Add("@PayPlace", System.Data.SqlDbType.Int).Value = Methods.setValue(_PayPlace, null);
            sqlCom.Parameters.Add("@BankBranch", System.Data.SqlDbType.Int).Value = Methods.setValue(_BankBranch, null);
            sqlCom.Parameters.Add("@BankAccount", System.Data.SqlDbType.Int).Value = Methods.setValue(_BankAccount, null);
            sqlCom.Parameters.Add("@BankAccountNumber", System.Data.SqlDbType.NVarChar, 24).Value = this._BankAccountNumber;
            sqlCom.Parameters.Add("@BankCardNumber", System.Data.SqlDbType.NVarChar, 16).Value = this._BankCardNumber;
            // PersonnelStatus is the only field here whose setValue call gets 1 as its second
            // argument instead of null. Update passes null for the same field.
            sqlCom.Parameters.Add("@PersonnelStatus", System.Data.SqlDbType.Int).Value = Methods.setValue(_PersonnelStatus, 1);
            sqlCom.Parameters.Add("@RunDate", System.Data.SqlDbType.DateTime).Value = Methods.setValue(_RunDate, null);
            sqlCom.Parameters.Add("@AdjustDate", System.Data.SqlDbType.DateTime).Value = Methods.setValue(_AdjustDate, null);
            return sqlCom;
        }

        public SqlCommand Update(SqlCommand sqlCom, string EditId)
        {
            return SqlClient.MakeProcedure(sqlCom, "dbPersonnel.dbo.spPersonnelStatementUpdate",
                new string[] { "@PersonnelId", "@StatementNumber", "@IssueDate", "@StatementDescription", "@Statement", "@Employment", "@EmploymentDate", "@ContractEndDate", "@WorkShop", "@Department", "@Position", "@JobCategory", "@Job", "@Group", "@Base", "@ServiceYears", "@TaxExemption", "@CostCenter", "@Project", "@PayPlace", "@BankBranch", "@BankAccount", "@BankAccountNumber", "@BankCardNumber", "@PersonnelStatus", "@RunDate", "@AdjustDate", "@Criteria" },
                new object[] { this._PersonnelId, this._StatementNumber, Methods.setValue(_IssueDate, null), this._StatementDescription, this._Statement, this._Employment, Methods.setValue(_EmploymentDate, null), Methods.setValue(_ContractEndDate, null), Methods.setValue(_Workshop, null), Methods.setValue(_Department, null), Methods.setValue(_Position, null), Methods.setValue(_JobCategory, null), Methods.setValue(_Job, null), this._Group, this._Base, this._ServiceYears, Methods.setValue(_TaxExemption, null), Methods.setValue(_CostCenter, null), Methods.setValue(_Project, null), Methods.setValue(_PayPlace, null), Methods.setValue(_BankBranch, null), Methods.setValue(_BankAccount, null), this._BankAccountNumber, this._BankCardNumber, Methods.setValue(_PersonnelStatus, null), Methods.setValue(_RunDate, null), Methods.setValue(_AdjustDate, null), EditId  });
        }

        public SqlCommand Delete(SqlCommand sqlCom, string EditId)
        {
            return SqlClient.MakeProcedure(sqlCom, "spDelete", new string[] { "@tableName", "@Criteria" },
                new object[] { "tblPersonnelStatement", EditId });
        }
        #endregion Methodas
    }
    #endregion عنوان احکام

    #region مقادیر احکام
    /// <summary>
    /// مقادیر احکام
    /// </summary>
    public class CStatementValue
    {
        #region Fields
        /// <summary>
        /// Holds one pay item and its amount, both as text.
        /// </summary>
        private string _Id;
        private string _PayItem;
        private string _Value;
        #endregion Fields

        #region Properties
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string PayItem
        {
            get { return this._PayItem; }
            set { this._PayItem = value; }
        }

        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns every row of tblPersonnelStatementValues whose Id equals the given key, one
        /// CStatementValue per row, with PayItem and Value filled. The items' own Id field is not
        /// set. An unmatched key gives an empty collection. No exception is caught here.
        /// </summary>
        public CCollection Fetch(long Id)
        {
            SqlCommand sqlCom = new SqlCommand(" Select *  From   tblPersonnelStatementValues  Where  Id=" + Id, SqlClient.sqlCon);
            SqlDataReader dbReader = sqlCom.ExecuteReader();
            CCollection statementValueCollection = new CCollection();
            while (dbReader.Read())
            {
                CStatementValue statementValue = new CStatementValue();
                statementValue._PayItem = dbReader["PayItem"].ToString();
                // This goes through the property rather than the field, which has the same effect
                // because the setter only assigns _Value.
                statementValue.Value = dbReader["Value"].ToString();
                statementValueCollection.Add(statementValue);
            }
            dbReader.Close();
            return statementValueCollection;
        }

        /// <summary>
        /// The key comes from the caller rather than from _Id, so the value can be written under a
        /// key that another step has just produced.
        /// </summary>
        public SqlCommand Insert(SqlCommand sqlCom, long Id)
        {
            return SqlClient.MakeProcedure(sqlCom, "spPersonnelStatementValuesInsert",
                new String[] { "@Id", "@PayItem", "Value" },
                new object[] { Id, this._PayItem, this._Value });
        }

        /// <summary>
        /// Unlike Insert, the key comes from this item's own _Id, which Fetch does not fill.
        /// </summary>
        public SqlCommand Update(SqlCommand sqlCom)
        {
            return SqlClient.MakeProcedure(sqlCom, "spPersonnelStatementValuesUpdate",
            new String[] { "@Id", "@PayItem", "Value" },
            new object[] { this._Id, this._PayItem, this._Value });
        }

        public SqlCommand Delete(SqlCommand sqlCom, string EditId)
        {
            // The same generic delete procedure as the statement title, given the values table
            // name.
            return SqlClient.MakeProcedure(sqlCom, "spDelete", new string[] { "@tableName", "Criteria" }, new object[] { "tblPersonnelStatementValues", EditId });
        }
        #endregion Methods
    }
    #endregion مقادیر احکام

    /// <summary>
    /// گروهی بیمه پرسنلی
    /// </summary>
    public class CGroupInsurance : CGroup
    {
        #region Property

        /// <summary>
        /// Holds the single insurance detail that Insert and Update write for the group.
        /// </summary>
        private CGroupInsuranceDetail _cGroupInsuranceDetail;
        public CGroupInsuranceDetail cGroupInsuranceDetail
        {
            get { return this._cGroupInsuranceDetail; }
            set { this._cGroupInsuranceDetail = value; }
        }

        private long Id;

        /// <summary>
        /// Element 0 holds the key of the group to update or delete. Update converts it with
        /// ToString and Convert.ToInt32, so it must hold a numeric value before Update is called.
        /// </summary>
        public object[] EditId = { "" };
        #endregion Property

        #region Method
        /// <summary>
        /// Creates an empty detail so Insert and Update can fill and use it without a null check.
        /// The title and filter members come from CGroup.
        /// </summary>
        public CGroupInsurance()
        {
            this._cGroupInsuranceDetail = new CGroupInsuranceDetail();
        }

        /// <summary>
        /// درج تنظیم بیمه گروهی
        /// </summary>
        public bool Insert()
        {
            // The steps run in a fixed order inside one transaction. First the group title is
            // inserted, tagged Groups.Insurance, and its new key is read back. Then each filter is
            // written under that key, followed by the insurance detail and the personnel-level
            // insert with filter group 1. The title must come first because every later step needs
            // its key. A SqlException at any step rolls back all of them and returns false.
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = CommandType.StoredProcedure;
                // Once a local transaction is open on the shared connection, every command on that
                // connection must carry it. Otherwise ADO.NET throws InvalidOperationException,
                // which is why the command is enlisted right away.
                SqlTransaction tran = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = tran;
                sqlCom = this.cGroupTitle.Insert(sqlCom, Id, Convert.ToByte(Groups.Insurance));
                sqlCom.ExecuteNonQuery();
                // This relies on the title builder having added a parameter named @Id that the
                // procedure fills, in the same way CStatementTitle.Insert does.
                Id = Convert.ToInt32(sqlCom.Parameters["@Id"].Value);

                for (int i = 0; i < this.cGroupFilter.Count; i++)
                {
                    // Filters are numbered from 1 by their list position; three filters get 1, 2
                    // and 3. They are tagged Groups.Personnel, while the title was tagged
                    // Groups.Insurance.
                    sqlCom = this.cGroupFilter[i].Insert(sqlCom, i + 1, Id, Convert.ToByte(Groups.Personnel));
                    sqlCom.ExecuteNonQuery();
                }

                sqlCom = _cGroupInsuranceDetail.Insert(sqlCom, Id);
                sqlCom.ExecuteNonQuery();

                sqlCom = _cGroupInsuranceDetail.GroupInsert(sqlCom, Id, 1);
                sqlCom.ExecuteNonQuery();
                // The commit happens only after every step has executed, so a partial group is
                // never committed.
                tran.Commit();
                return true;
            }
            catch(SqlException ex)
            {
                // The rollback undoes the title, filters and detail written so far under this
                // transaction.
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(ex.Number, new byte[] { ex.State });
                return false;
            }
        }

        /// <summary>
        /// ویرایش تنظیم بیمه گروهی
        /// </summary>
        public bool Update()
        {
            // The whole edit is rewritten under one transaction, with the key read from EditId[0].
            // The title is updated, the group's filters are deleted and the current list is
            // inserted again from position 1. The detail is updated, then the personnel-level rows
            // go through GroupDelete and are inserted again with filter group 1. Any SqlException
            // rolls back all of it and returns false.
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = CommandType.StoredProcedure;
                SqlTransaction tran = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = tran;
                sqlCom = this.cGroupTitle.Update(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();

                // A fresh CGroupFilter is used only to build the filter delete for this group key.
                // The current filters are then inserted again, so the stored list matches
                // cGroupFilter exactly.
                sqlCom = new CGroupFilter().Delete(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();
                for (short i = 0; i < this.cGroupFilter.Count; i++)
                {
                    sqlCom = this.cGroupFilter[i].Insert(sqlCom, i + 1, Convert.ToInt32(EditId[0]), Convert.ToByte(Groups.Personnel));
                    sqlCom.ExecuteNonQuery();
                }

                // The detail update is keyed by the group key, which is converted from EditId[0].
                sqlCom = _cGroupInsuranceDetail.Update(sqlCom, Convert.ToInt32(EditId[0]));
                sqlCom.ExecuteNonQuery();
                _cGroupInsuranceDetail.GroupDelete(sqlCom, Convert.ToInt32(EditId[0]));
                sqlCom.ExecuteNonQuery();
                sqlCom = _cGroupInsuranceDetail.GroupInsert(sqlCom, Convert.ToInt32(EditId[0]), 1);
                sqlCom.ExecuteNonQuery();
                tran.Commit();
                return true;
            }
            catch(SqlException ex)
            {
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(ex.Number, new byte[] { 10 });
                return false;
            }
        }

        /// <summary>
        /// حذف تنظیم بیمه گروهی
        /// </summary>
        public bool Delete()
        {
            // Deletion uses its own connection string and not the shared connection. EditId is
            // cleared after the delete.
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spGroupInsuranceDelete", new string[] { "@Criteria" }, new object[] { this.EditId[0] }, ref this.EditId);
        }
        #endregion Method
    }

    /// <summary>
    /// جزئیات بیمه گروهی
    /// </summary>
    public class CGroupInsuranceDetail : CPersonnelInsurance
    {
        /// <summary>
        /// واکشی یک بیمه گروهی
        /// </summary>
        /// <param name="Id">شماره بیمه گروهی موردنظر</param>
        /// <returns>بیمه گروهی</returns>
        public CGroupInsuranceDetail Fetch(long Id)
        {
            try
            {
                // The key is concatenated into the query, and the view is named without a database
                // prefix, so it resolves in the connection's current database.
                SqlCommand sqlCom = new SqlCommand("Select * From vwGroupInsuranceDetail Where Id=" + Id, SqlClient.sqlCon);
                SqlDataReader dbReader = sqlCom.ExecuteReader();
                CGroupInsuranceDetail groupInsuranceDetail = new CGroupInsuranceDetail();
                // With no matching row, a blank detail is returned. With several rows, the last
                // one's values remain.
                while (dbReader.Read())
                {
                    // Unlike the statement fetches, RunDate is converted here without a DBNull
                    // check.
                    groupInsuranceDetail.RunDate = Convert.ToDateTime(dbReader["RunDate"]);
                    groupInsuranceDetail.Insurance = dbReader["Insurance"].ToString();
                    // The column Number is stored in the property Numbers, and Insert and Update
                    // send it back as @Number.
                    groupInsuranceDetail.Numbers = dbReader["Number"].ToString();
                    // A right-to-left thread culture selects the Farsi status text, as in
                    // CStatementTitle.Fetch.
                    if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                    {
                        groupInsuranceDetail.InsuranceStatus = dbReader["FarsiInsuranceStatus"].ToString();
                    }
                    else
                    {
                        groupInsuranceDetail.InsuranceStatus = dbReader["InsuranceStatus"].ToString();
                    }
                    // The column is cast straight to bool, so it is expected to be a bit column.
                    groupInsuranceDetail.MainInsurance = (bool)dbReader["MainInsurance"];
                }
                dbReader.Close();
                return groupInsuranceDetail;
            }
            catch (SqlException ex)
            {
                SqlClient.ExceptionMessage(ex.Number, new byte[] { ex.State });
                return null;
            }
        }

        /// <summary>
        /// Writes the six detail values under the group key. CGroupInsurance.Insert calls this
        /// right after the filters.
        /// </summary>
        public SqlCommand Insert(SqlCommand sqlcom, long Id)
        {
            return SqlClient.MakeProcedure(sqlcom, "spGroupInsuranceDetailInsert",
                new string[] { "@Id", "@RunDate", "@Insurance", "@Number", "@InsuranceStatus", "@MainInsurance" },
                new object[] { Id, this.RunDate, this.Insurance, this.Numbers, this.InsuranceStatus, this.MainInsurance });
        }

        public SqlCommand Update(SqlCommand sqlcom, long Id)
        {
            return SqlClient.MakeProcedure(sqlcom, "spGroupInsuranceDetailUpdate",
                new string[] { "@RunDate", "@Insurance", "@Number", "@InsuranceStatus", "@Criteria", "@MainInsurance" },
                new object[] { this.RunDate, this.Insurance, this.Numbers, this.InsuranceStatus, Id, this.MainInsurance });
        }

        /// <summary>
        /// The same generic delete as above, here given tblGroupInsuranceDetail, with the criteria
        /// listed before the table name.
        /// </summary>
        public SqlCommand Delete(SqlCommand sqlcom, string Id)
        {
            return SqlClient.MakeProcedure(sqlcom, "spDelete",
                new string[] { "@Criteria", "@tableName" },
                new object[] { Id, "tblGroupInsuranceDetail" });
        }

        /// <summary>
        /// Sends the detail values together with the group key and a filter group number to the
        /// personnel-level procedure. Both callers in this file pass 1.
        /// </summary>
        public SqlCommand GroupInsert(SqlCommand sqlCom, long Id, short FilterGroup)
        {
            return SqlClient.MakeProcedure(sqlCom, "spGroupPersonnelInsuranceInsert",
                new string[] { "@Id", "@FilterGroup", "@RunDate", "@Insurance", "@Number", "@InsuranceStatus", "@MainInsurance" },
                new object[] { Id, FilterGroup, this.RunDate, this.Insurance, this.Numbers, this.InsuranceStatus, this.MainInsurance });
        }

        /// <summary>
        /// Builds the personnel-level delete for the group key. CGroupInsurance.Update executes
        /// this before GroupInsert.
        /// </summary>
        public SqlCommand GroupDelete(SqlCommand sqlCom, long Id)
        {
            return SqlClient.MakeProcedure(sqlCom, "spGroupPersonnelInsuranceDelete", new string[] { "@Criteria" }, new object[] { Id });
        }

    }

}

namespace PersonnelManagementBll.GroupStatement
{
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using BaseInformationManagementBll;
    using SylaDor;
    /// <summary>
    /// گروهی کدینگ محاسباتی
    /// </summary>
    public class CGroupStatement : CGroup
    {
        #region Propertys
        /// <summary>
        /// Holds the title that Insert and Update write for the group after the group title.
        /// </summary>
        private CGroupStatementTitle _cGroupStatementTitle;
        public CGroupStatementTitle cGroupStatementTitle
        {
            get { return this._cGroupStatementTitle; }
            set { this._cGroupStatementTitle = value; }
        }

        /// <summary>
        /// Insert and Update cast every element to CGroupStatementDetail, so any other type in this
        /// collection makes them throw InvalidCastException.
        /// </summary>
        private CCollection _cGroupStatementDetail;
        public CCollection cGroupStatementDetail
        {
            get { return this._cGroupStatementDetail; }
            set { this._cGroupStatementDetail = value; }
        }

        private int Id;

        /// <summary>
        /// Element 0 holds the key of the group being updated or deleted. Update converts it to a
        /// string and an Int32.
        /// </summary>
        public object[] EditId = { "" };
        #endregion Propertys

        #region Methods
        /// <summary>
        /// Both members start non-null, so Insert and Update can run with an empty detail list.
        /// </summary>
        public CGroupStatement()
        {
            this._cGroupStatementTitle = new CGroupStatementTitle();
            this._cGroupStatementDetail = new CCollection();
        }

        /// <summary>
        /// درج تنظیم محاسبه گروهی
        /// </summary>
        public bool Insert()
        {
            // Everything runs in one transaction on the shared connection. The group title is
            // tagged Groups.Statement and its key is read back from @Id. The statement title is
            // then inserted with 1, the filters numbered from 1, and the title's group insert with
            // 1. Each detail runs Insert then GroupInsert. The title's key is needed by every
            // later step, which is why it comes first. Any SqlException rolls back the lot and
            // returns false.
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = CommandType.StoredProcedure;
                SqlTransaction tran = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = tran;
                // The command was enlisted on the line above, which is required because the shared
                // connection now has an open transaction.
                sqlCom = this.cGroupTitle.Insert(sqlCom, Id, Convert.ToByte(Groups.Statement));
                sqlCom.ExecuteNonQuery();
                Id = Convert.ToInt32(sqlCom.Parameters["@Id"].Value);

                // The statement title is written under the new group key with 1 as its third
                // argument, before any filter.
                sqlCom = this._cGroupStatementTitle.Insert(sqlCom, Id, 1);
                sqlCom.ExecuteNonQuery();
                
                // Positions are 1-based, so two filters are stored as 1 and 2.
                for (int i = 0; i < this.cGroupFilter.Count; i++)
                {
                    sqlCom = this.cGroupFilter[i].Insert(sqlCom, i + 1, Id, Convert.ToByte(Groups.Personnel));
                    sqlCom.ExecuteNonQuery();
                }

                sqlCom = this._cGroupStatementTitle.GroupInsert(sqlCom, Id, 1);
                sqlCom.ExecuteNonQuery();

                // For each detail, the insert into its own table comes first, followed by its
                // group insert. The two commands execute one after the other on the same reused
                // command object.
                for (int i = 0; i < this._cGroupStatementDetail.Count; i++)
                {
                    sqlCom = ((CGroupStatementDetail)this._cGroupStatementDetail[i]).Insert(sqlCom, Id);
                    sqlCom.ExecuteNonQuery();
                    sqlCom = ((CGroupStatementDetail)this._cGroupStatementDetail[i]).GroupInsert(sqlCom, Id);
                    sqlCom.ExecuteNonQuery();
                }
                // The commit happens only after every step has succeeded.
                tran.Commit();
                return true;
            }
            catch(SqlException ex)
            {
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(ex.Number,new byte[]{});
                return false;
            }
        }

        /// <summary>
        /// ویرایش تنظیم محاسبه گروهی
        /// </summary>
        public bool Update()
        {
            // Rebuilds the group under the key in EditId[0]. The title is updated and the filters
            // are deleted and inserted again from position 1. The statement title is then updated
            // with 1, followed by its group insert with 1. Finally the details are deleted and
            // inserted again in list order. All of it runs in one transaction that a SqlException
            // rolls back, returning false.
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = CommandType.StoredProcedure;
                SqlTransaction tran = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = tran;
                sqlCom = this.cGroupTitle.Update(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();

                // The fresh filter object only builds the delete for this group key, so the
                // current filter list can be inserted again without duplicates.
                sqlCom = new CGroupFilter().Delete(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();
                for (short i = 0; i < this.cGroupFilter.Count; i++)
                {
                    sqlCom = this.cGroupFilter[i].Insert(sqlCom, i + 1, Convert.ToInt32(EditId[0]), Convert.ToByte(Groups.Personnel));
                    sqlCom.ExecuteNonQuery();
                }

                // EditId[0] goes in as a string here and as an Int32 on the group insert below, so
                // it must be numeric.
                sqlCom = this._cGroupStatementTitle.Update(sqlCom, EditId[0].ToString(), 1);
                sqlCom.ExecuteNonQuery();
                sqlCom = this._cGroupStatementTitle.GroupInsert(sqlCom, Convert.ToInt32(EditId[0]), 1);
                sqlCom.ExecuteNonQuery();

                // The delete is issued through a new detail object, with the group's edit id as
                // its criteria, before the loop below inserts every item again. It runs even when
                // the collection is empty.
                sqlCom = new CGroupStatementDetail().Delete(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();
                for (int i = 0; i < this._cGroupStatementDetail.Count; i++)
                {
                    // Each detail is written under the edited group's key, with Insert before
                    // GroupInsert as in the insert path.
                    sqlCom = ((CGroupStatementDetail)this._cGroupStatementDetail[i]).Insert(sqlCom, Convert.ToInt32(EditId[0]));
                    sqlCom.ExecuteNonQuery();
                    sqlCom = ((CGroupStatementDetail)this._cGroupStatementDetail[i]).GroupInsert(sqlCom, Convert.ToInt32(EditId[0]));
                    sqlCom.ExecuteNonQuery();
                }
                // A successful commit returns true; the caller learns of a failure only through
                // the false return and the reported message.
                tran.Commit();
                return true;
            }
            catch(SqlException ex)
            {
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(ex.Number, new byte[] { 10 });
                return false;
            }
        }

        /// <summary>
        /// حذف عنوان محاسباتی
        /// </summary>
        public bool Delete()
        {
            // Deletes through its own connection string. EditId is cleared after the delete.
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spGroupStatementDelete", new string[] { "@Criteria" }, new object[] { this.EditId[0] }, ref this.EditId);
        }
        #endregion Methods
}
}
