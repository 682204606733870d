/*
 * Keeps the time tables of personnel. Each header pairs a PersonnelId with a RunDate and holds a
 * list of CPersonnelTimes entries (adjust date, pay item, time), and each entry is stored as a row
 * of tblPersonnelTimeTable. CPersonnelTimesTables.Fetch lists one person's headers with the newest
 * run date first, and CPersonnelTimes.Fetch loads the entries under one header. Insert writes one
 * row per entry inside a transaction on SqlClient.sqlCon. Update deletes the rows chosen by EditId
 * and then writes the current entries, and Delete removes rows through SqlClient.DeleteMethod.
 */
using System;
using BaseInformationManagementBll;
using System.Data.SqlClient;
using SylaDor;

namespace PersonnelManagementBll.TimeTable
{
    public class CPersonnelTimesTables
    {        
        string _PersonnelId;
        public string PersonnelId
        {
            get { return _PersonnelId; }
            set { _PersonnelId = value; }
        }
        DateTime _RunDate;
        public DateTime RunDate
        {
            get { return _RunDate; }
            set { _RunDate = value; }
        }
        /// <summary>
        /// Created in the constructor. Insert and Update cast each item to CPersonnelTimes.
        /// </summary>
        CCollection _cPersonnelTimes;
        public CCollection cPersonnelTimes
        {
            get { return _cPersonnelTimes; }
            set { _cPersonnelTimes = value; }
        }
        /// <summary>
        /// Read by Fetch. Insert and Update send no value for it.
        /// </summary>
        string _Calculation;
        public string Calculation
        {
            get { return _Calculation; }
            set { _Calculation = value; }
        }

        public object[] EditId = { "", "" };
        public CPersonnelTimesTables()
        {
            _cPersonnelTimes = new CCollection();
        }
        /// <summary>
        /// Grouping folds a header's many entry rows into one item. For example, five rows sharing
        /// a PersonnelId, RunDate and Calculation come back as a single header.
        /// </summary>
        public CCollection Fetch(string MainKey)
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand(" Select PersonnelId,RunDate,Calculation " +
                                                          " From   tblPersonnelTimeTable " +
                                                          " Where  PersonnelId=@PersonnelId" + 
                                                          " Group  by PersonnelId,RunDate,Calculation Order by RunDate Desc", SqlClient.sqlCon);
                sqlCommand.Parameters.AddWithValue("@PersonnelId", MainKey);
                SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                CCollection cColleaction = new CCollection();
                while (sqlReader.Read())
                {
                    CPersonnelTimesTables cPersonnelTimesTables = new CPersonnelTimesTables();

                    cPersonnelTimesTables._PersonnelId = sqlReader["PersonnelId"].ToString();
                    cPersonnelTimesTables._RunDate = Convert.ToDateTime(sqlReader["RunDate"]);
                    cPersonnelTimesTables._Calculation = sqlReader["Calculation"].ToString();


                    cColleaction.Add(cPersonnelTimesTables);
                }
                sqlReader.Close();
                return cColleaction;
            }
            catch (SqlException SQLError)
            {
                SqlClient.ExceptionMessage(SQLError.Number, new byte[]{SQLError.State});
                return null;
            }
        }

        /// <summary>
        /// Every entry is written with this header's PersonnelId and RunDate. With no entries, the
        /// empty transaction is committed and the method returns true.
        /// </summary>
        public bool Insert()
        {
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlTransaction SqlTrans = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = SqlTrans;

                for (int i = 0; i < cPersonnelTimes.Count; i++)
                {
                    // Each call loads the same command with new values, and the command is run
                    // before the next entry replaces them.
                    sqlCom = SqlClient.MakeProcedure(sqlCom, "spPersonnelTimeTableInsert",
                                                               new string[] { "@PersonnelId", "@RunDate", "@AdjustDate", "@PayItem","@Time" },
                                                               new object[] { _PersonnelId, _RunDate, ((CPersonnelTimes)cPersonnelTimes[i]).AdjustDate, ((CPersonnelTimes)cPersonnelTimes[i]).PayItem, ((CPersonnelTimes)cPersonnelTimes[i]).Time });
                    sqlCom.ExecuteNonQuery();
                }
                SqlTrans.Commit();

                return true;
            }
            catch (SqlException SQLError)
            {
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(SQLError.Number, new byte[] { 60 });
                return false;
            }
        }
        public bool Update()
        {
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlTransaction SqlTrans = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = SqlTrans;

                // The delete goes by EditId rather than by the current PersonnelId and RunDate. If
                // the run date was edited, the rows under the old key are removed and the entries
                // are written under the new values.
                sqlCom = SqlClient.MakeProcedure(sqlCom, "spPersonnelTimeTableDelete",
                                                          new string[] { "@PersonnelId", "@Criteria"},
                                                          new object[] { EditId[0], EditId[1] });
                sqlCom.ExecuteNonQuery();

                for (int i = 0; i < cPersonnelTimes.Count; i++)
                {
                    sqlCom = SqlClient.MakeProcedure(sqlCom, "spPersonnelTimeTableInsert",
                                                               new string[] { "@PersonnelId", "@RunDate", "@AdjustDate", "@PayItem", "@Time" },
                                                               new object[] { _PersonnelId, _RunDate, ((CPersonnelTimes)cPersonnelTimes[i]).AdjustDate, ((CPersonnelTimes)cPersonnelTimes[i]).PayItem, ((CPersonnelTimes)cPersonnelTimes[i]).Time });
                    sqlCom.ExecuteNonQuery();
                }
                SqlTrans.Commit();

                return true;
            }
            catch (SqlException SQLError)
            {
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(SQLError.Number, new byte[] { 10 });
                return false;
            }
        }

        public bool Delete()
        {
            // Uses the same two-part key as Update and passes EditId by ref, so DeleteMethod can
            // change it.
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spPersonnelTimeTableDelete",
                                                   new string[] { "@PersonnelId", "@Criteria" },
                                                   new object[] { EditId[0], EditId[1] }, 
                                                   ref EditId);
        }
    }

    public class CPersonnelTimes
    {
        DateTime _AdjustDate;
        public DateTime AdjustDate
        {
            get { return _AdjustDate; }
            set { _AdjustDate = value; }
        }

        string _PayItem;
        public string PayItem
        {
            get { return _PayItem; }
            set { _PayItem = value; }
        }

        string _Time;
        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// Only the date part of runDate is sent, so a value of 14:30 on a given day is matched as
        /// midnight of that day. Returns an empty collection when nothing matches, and null after a
        /// SqlException has been reported.
        /// </summary>
        public CCollection Fetch(string MainKey,DateTime runDate)
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand(" Select * " +
                                                        " From tblPersonnelTimeTable " +
                                                        " Where PersonnelId=@PersonnelId And   RunDate=@RunDate", SqlClient.sqlCon);
                sqlCommand.Parameters.AddWithValue("@PersonnelId", MainKey);
                sqlCommand.Parameters.AddWithValue("@RunDate", runDate.Date);
                SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                CCollection cColleaction = new CCollection();
                while (sqlReader.Read())
                {
                    CPersonnelTimes cPersonnelTimes = new CPersonnelTimes();
                    // AdjustDate is converted without a DBNull check, unlike the time and pay
                    // item, which are read through ToString.
                    cPersonnelTimes._AdjustDate = Convert.ToDateTime(sqlReader["AdjustDate"]);
                    cPersonnelTimes._PayItem = sqlReader["PayItem"].ToString();
                    cPersonnelTimes._Time = sqlReader["Time"].ToString();
                    cColleaction.Add(cPersonnelTimes);
                }
                sqlReader.Close();
                return cColleaction;
            }
            catch (SqlException SQLError)
            {
                SqlClient.ExceptionMessage(SQLError.Number, new byte[]{SQLError.State});
                return null;
            }
        }

    }
}
