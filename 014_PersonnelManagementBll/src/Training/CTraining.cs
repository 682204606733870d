/*
 * Holds one training course record and maps it to the database. Fetch reads all of vwTraining into
 * a CCollection of new CTraining objects. Insert, Update and Delete each run a stored procedure
 * immediately through SqlClient helpers and return the helper's Boolean. Update and Delete
 * identify the row through EditId[0], which the caller sets beforehand and which the helpers
 * receive by ref. Insert and Update use the shared SqlClient.sqlCon, while Delete is given the
 * personnel database connection string.
 */
using BaseInformationManagementBll;
using SylaDor;
using System;
using System.Data.SqlClient;
namespace PersonnelManagementBll.Training
{
    public class CTraining
    {
        #region Variables
        private String _Id;
        private String _TrainingCourse;
        private String _Institute;
        private String _InstituteName;
        private String _InstituteAddress;
        private DateTime _StartDate;
        private DateTime _EndDate;
        private String _StartTime;
        private String _EndTime;
        private String _Teacher;
        private String _Diploma;
        private String _Tuition;
        private String _Contain;
        private String _Comment;
        #endregion
        #region Properties
        /// <summary>
        /// EditId has one slot holding the key of the record being edited. It starts as an empty
        /// string, so calling Update or Delete before setting it sends an empty criteria value.
        /// </summary>
        public object[] EditId = new Object[] { "" };
        public String Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public String TrainingCourse
        {
            get { return _TrainingCourse; }
            set { _TrainingCourse = value; }
        }

        public String Institute
        {
            get { return _Institute; }
            set { _Institute = value; }
        }

        public String InstituteName
        {
            get { return _InstituteName; }
            set { _InstituteName = value; }
        }

        public String InstituteAddress
        {
            get { return _InstituteAddress; }
            set { _InstituteAddress = value; }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        public String StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        public String EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        public String Teacher
        {
            get { return _Teacher; }
            set { _Teacher = value; }
        }

        public String Diploma
        {
            get { return _Diploma; }
            set { _Diploma = value; }
        }

        public String Tuition
        {
            get { return _Tuition; }
            set { _Tuition = value; }
        }

        public String Contain
        {
            get { return _Contain; }
            set { _Contain = value; }
        }

        public String Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        #endregion
        #region Methods
        //---------------------------------------------------------------------------
        #region Fetch
        public CCollection Fetch()
        {
            // Only SqlException is caught: it is reported through SqlClient.ExceptionMessage and
            // Fetch returns null, so callers must check for null. Other exceptions, such as a
            // failed date conversion, propagate to the caller.
            try
            {
                SqlCommand Com = new SqlCommand("Select * from vwTraining", SqlClient.sqlCon);
                // The using block closes the reader on every exit, including the return from
                // inside it. The shared connection must be open beforehand.
                using (SqlDataReader Dr = Com.ExecuteReader())
                {
                CCollection arr = new CCollection();
                while (Dr.Read())
                {
                    CTraining record = new CTraining();
                    record._Id = Dr["Id"].ToString();
                    // TrainingCourse is filled from the view's Description column, not from a
                    // column named TrainingCourse.
                    record._TrainingCourse = Dr["Description"].ToString();
                    record._Institute = Dr["Institute"].ToString();
                    record._InstituteName = Dr["Institutename"].ToString();
                    record._InstituteAddress = Dr["InstituteAddress"].ToString();
                    // StartDate is converted without a NULL check, so the view must always supply
                    // it. EndDate is skipped when NULL and then stays DateTime.MinValue, the
                    // field's default.
                    record._StartDate = Convert.ToDateTime(Dr["StartDate"]);
                    if (!(Dr["EndDate"] is DBNull))
                    {
                        record._EndDate = Convert.ToDateTime(Dr["EndDate"]);
                    }
                    record._StartTime = Dr["StartTime"].ToString();
                    record._EndTime = Dr["EndTime"].ToString();
                    record._Teacher = Dr["Teacher"].ToString();
                    record._Diploma = Dr["Diploma"].ToString();
                    record._Tuition = Dr["Tuition"].ToString();
                    record._Contain = Dr["Contain"].ToString();
                    record._Comment = Dr["Comment"].ToString();

                    arr.Add(record);
                }
                return arr;
                }
            }
            catch (SqlException ex)
            {
                SqlClient.ExceptionMessage(ex.Number, ex.State);
                return null;
            }

        }
        #endregion
        #region Insert
        /// <summary>
        /// Insert pairs 13 names with 13 values by index. StartDate, EndDate and Diploma go through
        /// Methods.setValue with null, Tuition with 0, and the rest as they are. An EndDate that
        /// was never set reaches setValue as DateTime.MinValue, not as null.
        /// </summary>
        public Boolean Insert()
        {
            return SqlClient.ExecuteProcedure(SqlClient.sqlCon, "SpTrainingInsert",
            new String[] {  "@TrainingCourse", 
                    "@Institute", "@InstituteName", "@InstituteAddress", 
                    "@StartDate", "@EndDate", "@StartTime", "@EndTime", 
                    "@Teacher", "@Diploma", "@Tuition", "@Contain", "@Comment"}, new object[] {
                    _TrainingCourse, 
                    _Institute, _InstituteName, _InstituteAddress, 
                    Methods.setValue(_StartDate,null), Methods.setValue(_EndDate,null), _StartTime, _EndTime, 
                    _Teacher, Methods.setValue(_Diploma,null), Methods.setValue(_Tuition,0), _Contain, _Comment});
        }


        #endregion
        #region Update
        public Boolean Update()
        {
            return SqlClient.UpdateMethod(
            SqlClient.sqlCon, "spTrainingUpdate",
            new String[] {
                    "@TrainingCourse", "@Institute", 
                    "@InstituteName", "@InstituteAddress", 
                    "@StartDate", "@EndDate", "@StartTime", "@EndTime", "@Teacher", "@Diploma", 
                    "@Tuition",
                    "@Contain", "@Comment", "@Criteria"}, new object[] {
                    _TrainingCourse, 
                    _Institute, _InstituteName, _InstituteAddress, 
                    _StartDate, Methods.setValue(_EndDate,null), _StartTime, _EndTime, 
                    _Teacher, Methods.setValue(_Diploma,null), Methods.setValue(_Tuition,0), _Contain, _Comment,
                    EditId[0]}, ref EditId);
        }
        #endregion
        #region Delete

        /// <summary>
        /// Delete passes the table name tblTraining and EditId[0] to the generic spDelete
        /// procedure, using a connection string rather than the shared connection.
        /// </summary>
        public Boolean Delete()
        {
            return SqlClient.deleteMethod(PersonnelManagementDatabase.ConnectionString,
            "spDelete", new String[] { "@TableName", "@Criteria" }, new object[] { "tblTraining", EditId[0] }, ref EditId);
        }
        #endregion
        #endregion
    }//----------------------------------------------------------
}
