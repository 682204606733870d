/*
 * Links a position to a training course. Fetch lists every pair from vwTrainingNeeds, and Insert
 * adds a new pair. Update and Delete find an existing pair by the two key values the caller places
 * in EditId beforehand. Both Update and Delete pass EditId by ref to their helper.
 */
using BaseInformationManagementBll;
using SylaDor;
using System;
using System.Data.SqlClient;
namespace PersonnelManagementBll.Training
{
    public class CTrainingNeeds
    {
        #region Variables
        private String _Position;
        private String _TrainigCourse;
        #endregion
        #region Properties
        /// <summary>
        /// EditId has two slots, sent as the two criteria of Update and Delete. Both slots start as
        /// empty strings.
        /// </summary>
        public object[] EditId = new object[] { "", "" };
        public String Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public String TrainingCourse
        {
            get { return _TrainigCourse; }
            set { _TrainigCourse = value; }
        }
        #endregion
        #region Methods

        #region Fetch
        public CCollection Fetch()
        {
            // On a SqlException the error is reported and null is returned instead of a
            // collection.
            try
            {
                SqlCommand com = new SqlCommand("Select * From vwTrainingNeeds", SqlClient.sqlCon);
                SqlDataReader Dr = com.ExecuteReader();
                CCollection arr = new CCollection();
                while (Dr.Read())
                {
                    // Each row becomes a new object with only Position and TrainingCourse set, and
                    // its EditId keeps the empty defaults.
                    CTrainingNeeds record = new CTrainingNeeds();
                    record.Position = Dr["Position"].ToString();
                    record.TrainingCourse = Dr["TrainingCourse"].ToString();
                    arr.Add(record);
                }
                Dr.Close();
                return arr;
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
            // Insert runs immediately on the shared connection with just the two values.
            return SqlClient.ExecuteProcedure(SqlClient.sqlCon, "spTrainingNeedsInsert",
            new String[] { "@Position", "@TrainingCourse" },
            new object[] { _Position, _TrainigCourse });
        }


        #endregion
        #region Update
        public Boolean Update()
        {
            // The new values go in as @Position and @TrainingCourse, while EditId[0] and EditId[1]
            // select the row to change.
            return SqlClient.UpdateMethod(
            SqlClient.sqlCon, "spTrainingNeedsUpdate",
            new String[] { "@Position", "@TrainingCourse", "@Criteria1", "@criteria2" },
            new object[] { _Position, _TrainigCourse, EditId[0], EditId[1] }, ref EditId);
        }
        #endregion
        #region Delete
        public Boolean Delete()
        {
            // Delete uses the dedicated spTrainingNeedsDelete procedure on a connection string,
            // with the same two criteria as Update.
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString,
            "spTrainingNeedsDelete", new String[] { "@Criteria1", "@Criteria2" }, new object[] { EditId[0], EditId[1] }, ref EditId);
        }
        #endregion
        #endregion
    }//--------------------------------------------------------------------------------------------
}
