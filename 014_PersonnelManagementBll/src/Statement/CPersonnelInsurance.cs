/*
 * Reads and writes one person's insurance records. Fetch loads a title query and a detail query
 * into one DataSet and links the two tables with a relation. Insert and Update first apply a
 * main-insurance rule, which may call spMainInsurance. They then run a stored procedure and treat
 * any rows it returns as a list of conflicting people, shown in a message box. Delete and Update
 * identify the original record through EditId, which the caller fills before calling them. The
 * other fields are set through the properties.
 */
using SylaDor;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;

namespace PersonnelManagementBll.Statement
{
    public class CPersonnelInsurance
    {
        public object[] EditId = new object[] { "", "" };

        #region Fields

        private string _PersonnelId;
        private string _Insurance;
        private DateTime _RunDate;
        private DateTime? _LeaveDate;
        private string _InsuranceNumber;
        private string _Numbers;
        /// <summary>
        /// The value "2" lets Insert and Update skip the main-insurance check entirely.
        /// </summary>
        private string _InsuranceStatus;
        private string _Calculation;
        private bool _MainInsurance;

        #endregion Fields

        #region properties
        public string PersonnelId
        {
            get { return _PersonnelId; }
            set { _PersonnelId = value; }
        }
        public string Insurance
        {
            get { return _Insurance; }
            set { _Insurance = value; }
        }
        public DateTime RunDate
        {
            get { return _RunDate; }
            set { _RunDate = value; }
        }
        public string InsuranceNumber
        {
            get { return _InsuranceNumber; }
            set { _InsuranceNumber = value; }
        }
        public string Numbers
        {
            get { return _Numbers; }
            set { _Numbers = value; }
        }
        public string InsuranceStatus
        {
            get { return _InsuranceStatus; }
            set { _InsuranceStatus = value; }
        }
        public string Calculation
        {
            get { return _Calculation; }
            set { _Calculation = value; }
        }
        public bool MainInsurance
        {
            get { return _MainInsurance; }
            set { _MainInsurance = value; }
        }
        public DateTime? LeaveDate
        {
            get { return _LeaveDate; }
            set { _LeaveDate = value; }
        }
        #endregion properties

        #region public methods

        /// <summary>
        /// Builds both queries from the personnel key. It returns a DataSet whose table 0 is the
        /// title and table 1 is the detail, or null after a SQL error that has already been
        /// reported.
        /// </summary>
        public DataSet Fetch(string MainKey)
        {
            long personnelKey;
            // Only a parsed integer reaches the SQL text: "0012" becomes "12", while "abc" or an
            // empty string becomes the literal NULL.
            MainKey = long.TryParse(MainKey, out personnelKey) ? personnelKey.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
            string str1 = "";
            // Right-to-left cultures read FarsiInsuranceStatus, renamed to InsuranceStatus, so
            // both branches produce the same column names.
            if(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
            {
                str1 = " Select PersonnelId,Insurance,RunDate, InsuranceNumber,Number as Numbers,FarsiInsuranceStatus InsuranceStatus, MainInsurance, LeaveDate, Calculation " +
                   " From dbPersonnel.dbo.vwPersonnelInsuranceDetail " +
                   " Where PersonnelId=" + MainKey +
                   " Order by PersonnelId, Insurance, RunDate";
            }
            else
            {
                str1 = " Select PersonnelId,Insurance,RunDate, InsuranceNumber,Number as Numbers,InsuranceStatus,MainInsurance, LeaveDate, Calculation " +
                   " From dbPersonnel.dbo.vwPersonnelInsuranceDetail " +
                   " Where PersonnelId=" + MainKey +
                   " Order by PersonnelId, Insurance, RunDate";
            }
		    
             string str2 =" Select * From dbPersonnel.dbo.vwPersonnelInsuranceTitle " + 
		   						 " Where PersonnelId=" + MainKey +
		   						 " Order by PersonnelId, InsuranceId";
		     
            try
            {
                DataSet DS = new DataSet();
                // The order of the array sets the table indexes the relation relies on: str2
                // (title) becomes Tables[0] and str1 (detail) becomes Tables[1]. The empty DataSet
                // created above is simply replaced.
                DS = SqlClient.setData(new string[] { str2, str1 });
                // Parent is the title row (PersonnelId, InsuranceId) and child is the detail row
                // (PersonnelId, Insurance). Adding the relation also adds a unique constraint on
                // the parent columns and a foreign key on the child. A violation throws
                // ArgumentException, which the SqlException handler does not catch.
                DS.Relations.Add(new DataColumn[] { DS.Tables[0].Columns["PersonnelId"], DS.Tables[0].Columns["InsuranceId"]}, 
                                 new DataColumn[] { DS.Tables[1].Columns["PersonnelId"], DS.Tables[1].Columns["Insurance"] });
                return DS;
            }
            catch (SqlException sqlError)
            {
                SqlClient.ExceptionMessage(sqlError.Number, new byte[] { sqlError.State });
                return null;
            }
        }

        /// <summary>
        /// Succeeds only when the procedure returns no rows. Short-circuit order means
        /// mainInsurance runs only when the status is not "2" and MainInsurance is true. For
        /// example, with status "1", MainInsurance true and a count of 1, the code reports message
        /// 4 and returns false.
        /// </summary>
        public bool   Insert()
        {
            if (_InsuranceStatus == "2" || _MainInsurance == false || (mainInsurance() == 0 && _MainInsurance == true ))   
            {
                SqlCommand cmd = new SqlCommand("", SqlClient.sqlCon);				
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Names and values are matched by position, so the two arrays must stay the
                    // same length and in the same order.
                    cmd = SqlClient.MakeProcedure(cmd, "spPersonnelInsuranceInsert",
                                  new string[] { "@PersonnelId","@RunDate", "@Insurance",
                                                 "@InsuranceNumber", "@Number", "@Insurancestatus", "@MainInsurance", "@LeaveDate" },
                                  new object[] { _PersonnelId, _RunDate, _Insurance,  
                                                 _InsuranceNumber, _Numbers, _InsuranceStatus, _MainInsurance, _LeaveDate});

                    // Any returned row counts as a rejection. A NULL Name or LastName would make
                    // the string cast throw; the using block still closes the reader then.
                    using (SqlDataReader sqlReader = cmd.ExecuteReader())
                    {
					string strMessage = "";
                    if (sqlReader.HasRows)
                	{
						while (sqlReader.Read())
						{
							// With rows "Ali Rezaei" and "Sara Karimi", strMessage becomes "Ali
							// Rezaei\nSara Karimi\n" before the resource texts are wrapped around
							// it.
							strMessage = strMessage + (string)sqlReader["Name"] + " " + (string)sqlReader["LastName"] + "\n";
						}
						sqlReader.Close();
						strMessage = rm.GetString("msgInsurance") + "\n\n" + strMessage + "\n" + rm.GetString("msgInsurance1");
						MessageBox.Show(strMessage, rm.GetString("msgCaution"),MessageBoxButtons.OK, MessageBoxIcon.Error,
													MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);	
						return false;
                	}
					// Reached only when the procedure returned no rows, meaning the insert had no
					// conflicts.
					return true;
                    }
                }
                catch (SqlException sqlError)
                {
                    // Reports the error number with a fixed state byte instead of sqlError.State,
                    // unlike Fetch and Update.
                    SqlClient.ExceptionMessage(sqlError.Number, new byte[] { 0x3c });
                    return false;
                }
            }
            else
            {
                // Reached when a main insurance is requested while mainInsurance reports a nonzero
                // count, or after it failed and returned 1.
                SqlClient.ExceptionMessage(4, new byte[0]);
                return false;
            }
            
        }

        /// <summary>
        /// Uses the configured connection string rather than the shared SqlClient.sqlCon. It relies
        /// on EditId holding the original key.
        /// </summary>
        public bool Delete()
        {
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spPersonnelInsuranceDelete" ,
                                          new string[] { "@PersonnelId", "@Criteria1", "@Criteria2"}, 
                                          new object[] { _PersonnelId, EditId[0], EditId[1]}, ref EditId);
        }

        /// <summary>
        /// Uses the same main-insurance rule and the same conflict display as Insert. The EditId
        /// criteria go last, so the new Insurance and RunDate values travel separately from the
        /// original key.
        /// </summary>
        public bool Update()
        {
            if (_InsuranceStatus == "2" || _MainInsurance == false || (mainInsurance() == 0 && _MainInsurance == true ))
            {
                try
                {
                    SqlCommand cmd = new SqlCommand("", SqlClient.sqlCon);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd = SqlClient.MakeProcedure(cmd, "spPersonnelInsuranceUpdate",
                                    new string[] { "@PersonnelId", "@Insurance", "@RunDate",
                                                   "@InsuranceNumber", "@Number", "@InsuranceStatus", "@MainInsurance", "@LeaveDate", "@Criteria1", "@Criteria2" },
                                    new object[] { _PersonnelId, _Insurance, _RunDate,
                                                   _InsuranceNumber, _Numbers, _InsuranceStatus, _MainInsurance, _LeaveDate, EditId[0], EditId[1]});
                    
                    using (SqlDataReader sqlReader = cmd.ExecuteReader())
                    {
                    string strMessage = "";
                    if (sqlReader.HasRows)
                	{
						while (sqlReader.Read())
						{
							strMessage = strMessage + (string)sqlReader["Name"] + " " + (string)sqlReader["LastName"] + "\n";
						}
						sqlReader.Close();
						strMessage = rm.GetString("msgInsurance") + "\n\n" + strMessage + "\n" + rm.GetString("msgInsurance1");
						MessageBox.Show(strMessage, rm.GetString("msgCaution"),MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);	
						return false;
                	}
					return true;
                    }
                }
                catch (SqlException sqlError)
                {
                    // Unlike Insert, this handler passes the real error state.
                    SqlClient.ExceptionMessage(sqlError.Number, new byte[] { sqlError.State });
                    return false;
                }
            }
            else
            {
                SqlClient.ExceptionMessage(4, new byte[0]);
                return false;
            }
        }

        #endregion

        #region private methods

        private int mainInsurance()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("spMainInsurance", SqlClient.sqlCon);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlClient.MakeProcedure(cmd, "spMainInsurance",
                               new string[] { "@PersonnelId", "@Insurance", "@RunDate" }, 
                               new object[] { _PersonnelId, _Insurance, _RunDate});
            
                // @Count is InputOutput, seeded with 0, and inserted at position 0 ahead of the
                // other parameters. Convert.ToInt16 limits the count to the Int16 range of -32768
                // to 32767.
                SqlParameter returnValue = new SqlParameter();
                returnValue.ParameterName = "@Count";
                returnValue.SqlDbType = SqlDbType.Int;
                returnValue.Value = 0;
                returnValue.Direction = ParameterDirection.InputOutput;
            
                cmd.Parameters.Insert(0, returnValue);
                cmd.ExecuteNonQuery();                                    
                return Convert.ToInt16(cmd.Parameters["@Count"].Value);
            }

            catch (SqlException sqlError)
            {
                SqlClient.ExceptionMessage(sqlError.Number, new byte[] { sqlError.State });
                return 1;
            }
        }

        #endregion

        /// <summary>
        /// Supplies the msgInsurance, msgInsurance1 and msgCaution texts used by Insert and Update.
        /// </summary>
        private static ResourceManager rm = new ResourceManager("PersonnelManagementBll.Properties.PersonnelManagementBll",
                                                                System.Reflection.Assembly.GetExecutingAssembly());
    }
}
