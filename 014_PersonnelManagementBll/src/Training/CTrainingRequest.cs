/*
 * Records one training request covering a list of personnel: a single department, course, date and
 * request number shared by everyone in cPersonnelRequest. Insert writes one
 * spTrainingRequestInsert row per person inside a single transaction on SqlClient.sqlCon, so a
 * failure on any row rolls back the rows already written. Update replaces the request by deleting
 * the rows matched by the three EditId criteria and inserting the current list, all in one
 * transaction. Fetch without arguments lists request headers, while Fetch with an EditId loads
 * only the personnel list.
 */
using BaseInformationManagementBll;
using SylaDor;
using System;
using System.Data;
using System.Data.SqlClient;
namespace PersonnelManagementBll.Training
{
    public class CTrainingRequest
    {
        #region Variables
        private String _Company;
        private String _Workshop;
        private String _Department;
        private String _TrainingCourse;
        private DateTime _RequestDate;
        private String _RequestNumber;
        /// <summary>
        /// The personnel list is created empty in the constructor, so it is not null on a new
        /// object. Insert and Update cast its items to CPersonnelRequest.
        /// </summary>
        private CCollection _cPersonnelRequest;
        #endregion
        #region Properties
        public String Company
        {
            get { return _Company; }
            set { _Company = value; }
        }
        
        public String Workshop
        {
            get { return _Workshop; }
            set { _Workshop = value; }
        }

        public String Department
        {
            get { return _Department; }
            set { _Department = value; }
        }

        public String TrainingCourse
        {
            get { return _TrainingCourse; }
            set { _TrainingCourse = value; }
        }

        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { _RequestDate = value; }
        }

        public String RequestNumber
        {
            get { return _RequestNumber; }
            set { _RequestNumber = value; }
        }

        public CCollection cPersonnelRequest
        {
            get { return _cPersonnelRequest; }
            set { _cPersonnelRequest = value; }
        }

        /// <summary>
        /// EditId holds three criteria values identifying an existing request. Update and Delete
        /// use it, and the second Fetch stores it.
        /// </summary>
        public object[] EditId = new object[] { "", "", "" };
        #endregion
        #region Methods
        //---------------------------------------------------------------------------
        #region Constructor
        public CTrainingRequest()
        {
            _cPersonnelRequest = new CCollection();
        }
        #endregion
        #region Fetch
        public CCollection Fetch()
        {
            try
            {
                SqlCommand command = new SqlCommand("Select * From vwTrainingRequest", SqlClient.sqlCon);
                SqlDataReader Dr = command.ExecuteReader();
                CCollection trainingRequestRecords = new CCollection();
                while (Dr.Read())
                {
                    // Each row yields an object with header fields only and an empty personnel
                    // list.
                    CTrainingRequest request = new CTrainingRequest();
                    CPersonnelRequest personnelRequest = new CPersonnelRequest();
                    request._Company = Dr["Company"].ToString();
                    request._Workshop = Dr["Workshop"].ToString();
                    request._Department = Dr["Department"].ToString();
                    request._TrainingCourse = Dr["TrainingCourse"].ToString();
                    // RequestDate is converted without a NULL check. A NULL there throws
                    // InvalidCastException, which the SqlException catch does not handle.
                    request._RequestDate = Convert.ToDateTime(Dr["RequestDate"]);
                    request._RequestNumber = Dr["RequestNumber"].ToString();
                    trainingRequestRecords.Add(request);
                }
                Dr.Close();
                return trainingRequestRecords;
            }
            catch (SqlException ex)
            {
                SqlClient.ExceptionMessage(ex.Number, ex.State);
                return null;
            }
        }

        /// <summary>
        /// This overload leaves every header field empty. It fills only the personnel list from
        /// CPersonnelRequest.Fetch and keeps the same EditId array object for a later Update or
        /// Delete.
        /// </summary>
        public CTrainingRequest Fetch(Object[] EditId)
        {
            try
            {
                CTrainingRequest record = new CTrainingRequest();
                CPersonnelRequest pRequest = new CPersonnelRequest();
                record._cPersonnelRequest = pRequest.Fetch(SqlClient.sqlCon, EditId);
                record.EditId = EditId;
                return record;
            }
            catch (SqlException ex)
            {
                SqlClient.ExceptionMessage(ex.Number, ex.State);
                return null;
            }
        }
        #endregion
        #region Insert
        public Boolean Insert()
        {
            // The command is created before the try so that both catch blocks can reach its
            // transaction.
            SqlCommand command = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                // BeginTransaction requires sqlCon to be open and to have no other transaction in
                // progress.
                SqlTransaction transaction = SqlClient.sqlCon.BeginTransaction();
                command.Transaction = transaction;
                // Each pass inserts one person with the shared department, course, date and
                // number. With an empty list nothing is inserted, the empty transaction is still
                // committed, and true is returned.
                for (int i = 0; i < this._cPersonnelRequest.Count; i++)
                {
                    command = SqlClient.MakeProcedure(command, "spTrainingRequestInsert", new String[] { 
                        "@Department", "@PersonnelId", "@TrainingCourse", "@RequestDate", "@RequestNumber" }, 
                        new object[] { this.Department, ((CPersonnelRequest)_cPersonnelRequest[i]).PersonnelId, 
                            this._TrainingCourse,this._RequestDate,this._RequestNumber });
                    command.ExecuteNonQuery();
                }
                transaction.Commit();
                return true;
            }
            catch (SqlException ex)
            {
                // A SqlException is rolled back and reported here. Any other exception is rolled
                // back below and passed on to the caller.
                command.Transaction.Rollback();
                // Only the error number is passed here, whereas Fetch also passes the state.
                SqlClient.ExceptionMessage(ex.Number);
                return false;
            }
            catch (Exception)
            {
                // The null check covers an exception thrown before the transaction was attached to
                // the command.
                if (command.Transaction != null)
                    command.Transaction.Rollback();
                throw;
            }
        }
        #endregion
        #region Update
        public Boolean Update()
        {
            SqlCommand command = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                SqlTransaction transaction = SqlClient.sqlCon.BeginTransaction();
                command.Transaction = transaction;
                // The delete runs first inside the same transaction, so if any later insert fails,
                // the rollback also restores the deleted rows.
                command = SqlClient.MakeProcedure(command, "spTrainingRequestDelete", new string[] { "@Criteria1", "@Criteria2", "@Criteria3" }, new object[] { EditId[0], EditId[1], EditId[2] });
                command.ExecuteNonQuery();
                // This loop is the same as in Insert. An empty list therefore leaves the request
                // with no rows once the transaction commits.
                for (int i = 0; i < this._cPersonnelRequest.Count; i++)
                {
                    command = SqlClient.MakeProcedure(command, "spTrainingRequestInsert", new String[] { 
                        "@Department", "@PersonnelId", "@TrainingCourse", "@RequestDate", "@RequestNumber" }, 
                        new object[] { this.Department, ((CPersonnelRequest)_cPersonnelRequest[i]).PersonnelId, 
                            this._TrainingCourse,this._RequestDate,this._RequestNumber });
                    command.ExecuteNonQuery();
                }
                transaction.Commit();
                return true;
            }
            catch (SqlException ex)
            {
                command.Transaction.Rollback();
                SqlClient.ExceptionMessage(ex.Number);
                return false;
            }
            catch (Exception)
            {
                if (command.Transaction != null)
                    command.Transaction.Rollback();
                throw;
            }
        }
        #endregion
        #region Delete
        public Boolean Delete()
        {
            // Delete runs outside any transaction, through the helper with a connection string,
            // using the same three criteria as Update.
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spTrainingRequestDelete", new String[] { "Criteria1", "Criteria2", "Criteria3" },
            new object[] { EditId[0], EditId[1], EditId[2] }, ref EditId);
        }
        #endregion 
        #endregion
    }
}
