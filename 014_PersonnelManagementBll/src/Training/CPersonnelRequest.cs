/*
 * Lists the personnel of one department as of a request date and marks whether each person has a
 * training request for a given course on that date. Fetch runs one query on the caller's
 * connection: udf_MaxPersonnelStatement picks the statements for the date, which are joined to the
 * statement and personnel tables. A correlated subquery fills the Accept column.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BaseInformationManagementBll;

namespace PersonnelManagementBll.Training
{
    public class CPersonnelRequest
    {
        string _PersonnelId;
        public string PersonnelId
        {
            get { return _PersonnelId; }
            set { _PersonnelId = value; }
        }
        string _PersonnelNumber;
        public string PersonnelNumber
        {
            get { return _PersonnelNumber; }
            set { _PersonnelNumber = value; }
        }
        string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }
        string _IdentificationNumber;
        public string IdentificationNumber
        {
            get { return _IdentificationNumber; }
            set { _IdentificationNumber = value; }
        }
        string _Accept;
        public string Accept
        {
            get { return _Accept; }
            set { _Accept = value; }
        }

        /// <summary>
        /// EditId must hold, in order, the department, the request date (any value
        /// Convert.ToDateTime accepts) and the training course.
        /// </summary>
        public CCollection Fetch(SqlConnection sqlCon, object[] EditId)
        {
            // The Accept subquery returns the person's own PersonnelId when a matching request
            // exists and NULL when it does not. If it finds more than one matching request, SQL
            // Server raises an error, and that error is not caught here.
            SqlCommand Com = new SqlCommand(" Select ps.PersonnelId,PersonnelNumber,Name,LastName,IdentificationNumber, (SELECT PersonnelId "
                                            + "    From   tblTrainingRequest "
                                            + "   Where  Department=@Department "
                                            + "    And    RequestDate = @RequestDate "
                                            + "    And    TrainingCourse= @TrainingCourse "
                                            + "    And    PersonnelId= ps.PersonnelId) As Accept "
                                            + "FROM  udf_MaxPersonnelStatement(@RequestDate) mps "
                                            + "LEFT OUTER JOIN  tblPersonnelStatement ps ON mps.Id = ps.Id "
                                            + "LEFT OUTER JOIN  tblPersonnel ON ps.PersonnelId = dbo.tblPersonnel.Id "
                                            + "Where mps.Department=@Department", sqlCon);
            Com.Parameters.AddWithValue("@Department", EditId[0]);
            // The date is passed as a date without its time of day.
            Com.Parameters.AddWithValue("@RequestDate", Convert.ToDateTime(EditId[1]).Date);
            Com.Parameters.AddWithValue("@TrainingCourse", EditId[2]);
            SqlDataReader Reader = Com.ExecuteReader();
            CCollection Collection = new CCollection();
            while (Reader.Read())
            {
                CPersonnelRequest cPersonnelRequest = new CPersonnelRequest();
                cPersonnelRequest._PersonnelId = Reader["PersonnelId"].ToString();
                cPersonnelRequest._PersonnelNumber = Reader["PersonnelNumber"].ToString();
                cPersonnelRequest._Name = Reader["Name"].ToString();
                cPersonnelRequest._LastName = Reader["LastName"].ToString();
                cPersonnelRequest._IdentificationNumber = Reader["IdentificationNumber"].ToString();
                // A NULL Accept becomes an empty string, because DBNull.ToString returns one. A
                // non-empty Accept therefore marks a person who has a request.
                cPersonnelRequest._Accept = Reader["Accept"].ToString();
                Collection.Add(cPersonnelRequest);
            }
            // The reader is closed only when the loop ends normally. Callers own the connection
            // and must have it open before they call Fetch.
            Reader.Close();
            return Collection;
        }
    }
}
