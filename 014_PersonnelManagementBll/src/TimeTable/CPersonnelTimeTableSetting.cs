/*
 * Stores and retrieves the time-table settings for one employee. Fetch lists every stored setting
 * for a PersonnelId, and Insert, Update and Delete hand the fields to the SqlClient helpers along
 * with named stored procedures. Fetch, Insert and Update run on the shared SqlClient.sqlCon, which
 * must already be open, while Delete uses PersonnelManagementDatabase.ConnectionString. EditId
 * holds the two criteria values that pick the row for Update and Delete.
 */
using System;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.TimeTable
{
    public class CPersonnelTimeTableSetting
    {
        /// <summary>
        /// Filled from the PersonnelId column by Fetch and sent by Insert. Update does not send it
        /// and picks the row through EditId instead.
        /// </summary>
        private string _PersonnelId;
        private DateTime _RunDate;
        /// <summary>
        /// Filled from the AdjustDate column, whose name differs from the property's; it stays
        /// DateTime.MinValue when that column is DBNull.
        /// </summary>
        private DateTime _AdjustFromDate;
        private string _MonthlyWorkTimes;
        private string _DailyWorkTimes;
        private string _YearlyWorkMonths; 
        private string _YearlyWorkDays;
        private string _YearlyWorkTimes;
        private string _YearlyWorkDeficitTimes; 
        /// <summary>
        /// Read by Fetch, but neither Insert nor Update sends it.
        /// </summary>
        private string _Calculation; 

        public string PersonnelId
        {
            set
            {
                _PersonnelId = value;
            }
            get
            {
                return _PersonnelId;
            }
        }

        public DateTime RunDate
        {
            set
            {
                _RunDate = value;
            }
            get
            {
                return _RunDate;
            }
        }

        public DateTime AdjustFromDate
        {
            set
            {
                _AdjustFromDate = value;
            }
            get
            {
                return _AdjustFromDate;
            }
        }

        public string MonthlyWorkTimes
        {
            set
            {
                _MonthlyWorkTimes = value;
            }
            get
            {
                return _MonthlyWorkTimes;
            }
        }

        public string DailyWorkTimes
        {
            set
            {
                _DailyWorkTimes = value;
            }
            get
            {
                return _DailyWorkTimes;
            }
        }

        public string YearlyWorkMonths
        {
            set
            {
                _YearlyWorkMonths = value;
            }
            get
            {
                return _YearlyWorkMonths;
            }
        }

        public string YearlyWorkDays
        {
            set
            {
                _YearlyWorkDays = value;
            }
            get
            {
                return _YearlyWorkDays;
            }
        }

        public string YearlyWorkTimes
        {
            set
            {
                _YearlyWorkTimes = value;
            }
            get
            {
                return _YearlyWorkTimes;
            }
        }

        public string YearlyWorkDeficitTimes
        {
            set
            {
                _YearlyWorkDeficitTimes = value;
            }
            get
            {
                return _YearlyWorkDeficitTimes;
            }
        }

        public string Calculation
        {
            set
            {
                _Calculation = value;
            }
            get
            {
                return _Calculation;
            }
        }

        public object[] EditId = new object[] { "", "" };

        public CCollection Fetch(string MainKey)
        {
            try
            {
                // The newest RunDate comes first, so element 0 of the result is the latest
                // setting; rows with equal RunDate keep whatever order SQL Server returns.
                SqlCommand myCommand = new SqlCommand("Select * From tblPersonnelTimeTableSetting Where PersonnelId=@PersonnelId Order by RunDate Desc", SqlClient.sqlCon);
                myCommand.Parameters.AddWithValue("@PersonnelId", MainKey);
                SqlDataReader dr = myCommand.ExecuteReader();

                // Empty when the employee has no settings; null is returned only from the
                // SqlException catch.
                CCollection List = new CCollection();

                while (dr.Read())
                {
                    CPersonnelTimeTableSetting PersonnelTimeTableSetting = new CPersonnelTimeTableSetting();

                    PersonnelTimeTableSetting._PersonnelId = dr["PersonnelId"].ToString();
                    // The DBNull check is needed because Convert.ToDateTime throws on DBNull; text
                    // columns need none, since ToString turns DBNull into "".
                    if (!(dr["RunDate"] is DBNull))
                        PersonnelTimeTableSetting._RunDate = Convert.ToDateTime(dr["RunDate"]);
                    if (!(dr["AdjustDate"] is DBNull))
                        PersonnelTimeTableSetting._AdjustFromDate = Convert.ToDateTime(dr["AdjustDate"]);
                    PersonnelTimeTableSetting._MonthlyWorkTimes = dr["MonthlyWorkTimes"].ToString();
                    PersonnelTimeTableSetting._DailyWorkTimes = dr["DailyWorkTimes"].ToString();
                    PersonnelTimeTableSetting._YearlyWorkMonths = dr["YearlyWorkMonths"].ToString();
                    PersonnelTimeTableSetting._YearlyWorkDays = dr["YearlyWorkDays"].ToString();
                    PersonnelTimeTableSetting._YearlyWorkTimes = dr["YearlyWorkTimes"].ToString();
                    PersonnelTimeTableSetting._YearlyWorkDeficitTimes = dr["YearlyWorkDeficitTimes"].ToString();
                    PersonnelTimeTableSetting._Calculation = dr["Calculation"].ToString();

                    List.Add(PersonnelTimeTableSetting);
                }
                // Closes the reader so the shared connection can run its next command.
                dr.Close();

                return (List);
            }
            catch (SqlException SqlExp)
            {
                SqlClient.ExceptionMessage(SqlExp.Number, new byte[] { SqlExp.State });
                return null;
            }
        }

        /// <summary>
        /// The nine names and nine values are matched by position, so adding a field means
        /// extending both arrays in the same place. _RunDate is sent as it is, while
        /// _AdjustFromDate passes through Methods.setValue.
        /// </summary>
        public bool Insert()
        {
            return SqlClient.ExecuteProcedure(SqlClient.sqlCon, "spPersonnelTimeTableSettingInsert", new string[9] {"@PersonnelId","@RunDate","@AdjustDate","@MonthlyWorkTimes",
                                                                                                                     "@DailyWorkTimes","@YearlyWorkMonths","@YearlyWorkDays","@YearlyWorkTimes",
                                                                                                                     "@YearlyWorkDeficitTimes"},
                                                            new object[9] { _PersonnelId, _RunDate, Methods.setValue(_AdjustFromDate, null), _MonthlyWorkTimes,
                                                                            _DailyWorkTimes,_YearlyWorkMonths,_YearlyWorkDays,_YearlyWorkTimes,_YearlyWorkDeficitTimes });
        }

        public bool Update()
        {
            return SqlClient.UpdateMethod(SqlClient.sqlCon, "spPersonnelTimeTableSettingUpdate", new string[10] {"@RunDate","@AdjustDate","@MonthlyWorkTimes","@DailyWorkTimes",
                                                                                                                 "@YearlyWorkMonths","@YearlyWorkDays","@YearlyWorkTimes","@YearlyWorkDeficitTimes",
                                                                                                                 "@Criteria1","@Criteria2"},
                                                            new object[10] { _RunDate, Methods.setValue(_AdjustFromDate, null), _MonthlyWorkTimes,_DailyWorkTimes,
                                                                             _YearlyWorkMonths , _YearlyWorkDays,_YearlyWorkTimes,_YearlyWorkDeficitTimes,EditId[0],EditId[1] },ref EditId);
        }

        /// <summary>
        /// Deletes the row picked by the same two criteria, using a connection from
        /// PersonnelManagementDatabase.ConnectionString rather than sqlCon.
        /// </summary>
        public bool Delete()
        {
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spPersonnelTimeTableSettingDelete", new string[2] {"@Criteria1", "@Criteria2"},
                                                                    new object[2] { EditId[0], EditId[1] },ref EditId);
        }
    }
}
