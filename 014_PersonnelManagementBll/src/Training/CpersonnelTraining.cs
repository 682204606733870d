/*
 * Keeps the training history of personnel: which course each person took, with its evaluation,
 * mark, graduation date, costs and a report flag. Fetch takes a personnel id and returns that
 * person's rows from vwPersonnelTraining. Insert, Update and Delete run the spPersonnelTraining
 * procedures immediately through SqlClient helpers. Update and Delete find a row by the two values
 * the caller puts in EditId.
 */
using BaseInformationManagementBll;
using SylaDor;
using System;
using System.Data.SqlClient;
namespace PersonnelManagementBll.Training
{
    public class CpersonnelTraining
    {
        #region Variables
        private String _PersonnelId;
        private String _TrainingId;
        private String _Training;
        private String _Evaluation;
        private String _Mark;
        private DateTime _GraduationDate;
        private String _Tuition;
        private String _MissionValue;
        private String _TransportValue;
        private Boolean _Report;

        #endregion
        #region Properties

        /// <summary>
        /// The two criteria values used by Update and Delete. The helpers take it by ref and clear
        /// it after a successful call.
        /// </summary>
        public object[] EditId = new object[] { "", "" };

        public String PersonnelId
        {
            get { return _PersonnelId; }
            set { _PersonnelId = value; }
        }
        public String TrainingId
        {
            get { return _TrainingId; }
            set { _TrainingId = value; }
        }

        public String Training
        {
            get { return _Training; }
            set { _Training = value; }
        }

        public String Evaluation
        {
            get { return _Evaluation; }
            set { _Evaluation = value; }
        }

        public String Mark
        {
            get { return _Mark; }
            set { _Mark = value; }
        }

        public DateTime GraduationDate
        {
            get { return _GraduationDate; }
            set { _GraduationDate = value; }
        }

        public String Tuition
        {
            get { return _Tuition; }
            set { _Tuition = value; }
        }

        public String MissionValue
        {
            get { return _MissionValue; }
            set { _MissionValue = value; }
        }

        public String TransportValue
        {
            get { return _TransportValue; }
            set { _TransportValue = value; }
        }

        public Boolean Report
        {
            get { return _Report; }
            set { _Report = value; }
        }
        #endregion
        #region Methods
        //---------------------------------------------------------------------------
        #region Fetch
        public CCollection Fetch(Object EditId)
        {
            try
            {
                SqlCommand Com = new SqlCommand("Select * From vwPersonnelTraining" + " Where PersonnelId=@PersonnelId", SqlClient.sqlCon);
                // The personnel id is sent as a parameter, and AddWithValue infers its SQL type
                // from the object passed in.
                Com.Parameters.AddWithValue("@PersonnelId", EditId);
                // The using block closes the reader on every exit, including the return from
                // inside it. On a SqlException, Fetch returns null.
                using (SqlDataReader Dr = Com.ExecuteReader())
                {
                CCollection arr = new CCollection();
                while (Dr.Read())
                {
                    CpersonnelTraining record = new CpersonnelTraining();
                    record._PersonnelId = Dr["PersonnelId"].ToString();
                    // TrainingId and Training are read from separate columns. Insert and Update
                    // send TrainingId as the Training value.
                    record._TrainingId = Dr["TrainingId"].ToString();
                    record._Training = Dr["Training"].ToString();
                    record._Evaluation = Dr["Evaluation"].ToString();
                    record._Mark = Dr["Mark"].ToString();
                    // A NULL GraduationDate is skipped, and the field keeps DateTime.MinValue.
                    if (!(Dr["GraduationDate"] is DBNull))
                    {
                        record._GraduationDate = Convert.ToDateTime(Dr["GraduationDate"]);
                    }
                    record._Tuition = Dr["Tuition"].ToString();
                    record._MissionValue = Dr["MissionValue"].ToString();
                    record._TransportValue = Dr["TransportValue"].ToString();
                    // Report is converted without a NULL check. Convert.ToBoolean on DBNull throws
                    // InvalidCastException, which the SqlException catch does not handle, so the
                    // view must always supply this column.
                    record._Report = Convert.ToBoolean(Dr["Report"]);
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
        public Boolean Insert()
        {
            // Nine names are paired with nine values by index. Mark and the three amounts go
            // through Methods.setValue with 0, GraduationDate with null, and PersonnelId,
            // Evaluation and Report as they are. An unset GraduationDate reaches setValue as
            // DateTime.MinValue.
            return SqlClient.ExecuteProcedure(SqlClient.sqlCon, "spPersonnelTrainingInsert",
            new String[] { "PersonnelId", "Training", 
                    "Evaluation", "Mark", 
                    "GraduationDate", 
                    "Tuition", "MissionValue","TransportValue","Report",
                    }, new object[] { 
                    PersonnelId,_TrainingId, 
                    _Evaluation, Methods.setValue(_Mark,0), 
                    Methods.setValue(_GraduationDate,null), 
                    Methods.setValue(_Tuition,0), Methods.setValue(_MissionValue,0), Methods.setValue(_TransportValue,0),_Report
                });
        }

        #endregion
        #region Update
        public Boolean Update()
        {
            // Only the course and detail fields can change. The key pair goes in as @Criteria1 and
            // @Criteria2, and EditId is cleared through the ref argument.
            return SqlClient.UpdateMethod(
            SqlClient.sqlCon, "spPersonnelTrainingUpdate",
            new String[] { "@Training", 
                    "@Evaluation", "@Mark",
                    "@GraduationDate", 
                    "@Tuition", "@MissionValue", "@TransportValue","@Report",
                    "@Criteria1","@Criteria2"}, new object[] { 
                    _TrainingId, 
                    _Evaluation, Methods.setValue(_Mark,0),
                    Methods.setValue(_GraduationDate,null), 
                    Methods.setValue(_Tuition,0), Methods.setValue(_MissionValue,0), 
                    Methods.setValue(_TransportValue,0), _Report,
                    EditId[0],EditId[1]}, ref EditId);
        }

        #endregion
        #region Delete

        public Boolean Delete()
        {
            // Delete uses its own procedure and a connection string rather than the shared
            // connection, with the same two criteria as Update.
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString,
            "spPersonnelTrainingDelete", new String[] { "@Criteria1", "Criteria2" },
            new object[] { EditId[0], EditId[1] }, ref EditId);
        }
        #endregion
        #endregion
    }
    //----------------------------------------------------------------------------  
}
