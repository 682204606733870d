/*
 * Reads and writes one person's loan records. Fetch loads a title view and a detail view into one
 * DataSet, links them on four columns, and closes the shared connection afterwards. Insert and
 * Update run first through LoanDuplicate, which calls spPersonnelLoanDuplicate. They continue only
 * when it reports a count of zero, and then hand the field values to SqlClient helpers. Update and
 * Delete identify the original record through the three EditId values, and LoanDuplicate also uses
 * them for updates. The caller must set both EditId and the properties beforehand.
 */
using SylaDor;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;

namespace PersonnelManagementBll.Statement
{
    public class CPersonnelLoan
    {
        public object[] EditId = new object[] { "", DateTime.MinValue, DateTime.MinValue };

        #region Fields

        private string _PersonnelId;
        private string _Loan;
        /// <summary>
        /// The amount fields are strings and are passed to the procedures without being parsed
        /// here.
        /// </summary>
        private string _LoanAmount;
        private string _LoanRemainder;
        private string _PaymentValue;
        private string _PaymentCount;
        private string _LoanNumber;
        private DateTime _ReceiptDate;
        private DateTime _RunDate;
        /// <summary>
        /// Sent through Methods.setValue with 0 in both Insert and Update, while _Guarantee goes
        /// through setValue with null.
        /// </summary>
        private string _LoanStatus;
        private string _GuaranteeName;
        private string _Guarantee;
        private string _GuaranteeValue;
        private string _Calculation;

        #endregion Fields

        #region properties


        public string PersonnelId
        {
            get { return _PersonnelId; }
            set { _PersonnelId = value; }
        }
        public string Loan
        {
            get { return _Loan; }
            set { _Loan = value; }
        }
        public string LoanAmount
        {
            get { return _LoanAmount; }
            set { _LoanAmount = value; }
        }
        public string LoanRemainder
        {
            get { return _LoanRemainder; }
            set { _LoanRemainder = value; }
        }
        public string PaymentValue
        {
            get { return _PaymentValue; }
            set { _PaymentValue = value; }
        }
        public string PaymentCount
        {
            get { return _PaymentCount; }
            set { _PaymentCount = value; }
        }
        public string LoanNumber
        {
            get { return _LoanNumber; }
            set { _LoanNumber = value; }
        }
        public DateTime ReceiptDate
        {
            get { return _ReceiptDate; }
            set { _ReceiptDate = value; }
        }
        public DateTime RunDate
        {
            get { return _RunDate; }
            set { _RunDate = value; }
        }
        public string LoanStatus
        {
            get { return _LoanStatus; }
            set { _LoanStatus = value; }
        }
        public string GuaranteeName
        {
            get { return _GuaranteeName; }
            set { _GuaranteeName = value; }
        }
        public string Guarantee
        {
            get { return _Guarantee; }
            set { _Guarantee = value; }
        }
        public string GuaranteeValue
        {
            get { return _GuaranteeValue; }
            set { _GuaranteeValue = value; }
        }
        public string Calculation
        {
            get { return _Calculation; }
            set { _Calculation = value; }
        }
        #endregion properties

        #region public methods
        /// <summary>
        /// Returns a DataSet with table 0 as the title and table 1 as the detail, or null after a
        /// reported SQL error. SqlClient.CloseConnection runs in every case.
        /// </summary>
        public DataSet Fetch(string MainKey)
        {
            long personnelKey;
            // Only a parsed integer reaches the SQL text: "007" becomes "7", while non-numeric
            // input becomes the literal NULL.
            MainKey = long.TryParse(MainKey, out personnelKey) ? personnelKey.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
            string str1 = "";
            // Right-to-left cultures read FarsiLoanStatus under the alias LoanStatus, so the
            // column names match in both branches.
            if(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
            {
                str1 = " Select PersonnelId,Loan,ReceiptDate,RunDate,LoanRemainder, " +
                            " PaymentValue,PaymentCount,FarsiLoanStatus LoanStatus, LoanNumber, GuaranteeName, Guarantee, GuaranteeValue, Calculation " +
                            " From dbPersonnel.dbo.vwPersonnelLoanDetail " +
                            " Where PersonnelId=" + MainKey +
                            " Order by PersonnelId, Loan, ReceiptDate";
            }
            else
            {
                str1 = " Select PersonnelId,Loan,ReceiptDate,RunDate,LoanRemainder, " +
                            " PaymentValue,PaymentCount,LoanStatus, LoanNumber, GuaranteeName, Guarantee, GuaranteeValue, Calculation " +
                            " From dbPersonnel.dbo.vwPersonnelLoanDetail " +
                            " Where PersonnelId=" + MainKey +
                            " Order by PersonnelId, Loan, ReceiptDate";
            }
		    
            // Select * must supply LoanId, ReceiptDate and RunDate, because the relation below
            // uses all of them as parent columns.
            string str2 = " Select * From dbPersonnel.dbo.vwPersonnelLoanTitleCorrected " + 
		   						" Where PersonnelId=" + MainKey +
		   						" Order by PersonnelId, LoanId, ReceiptDate" ;
		     
            try
            {
                DataSet DS = new DataSet();
                // The order of the array fixes the indexes: the title query becomes Tables[0] and
                // the detail query becomes Tables[1].
                DS = SqlClient.setData(new string[] { str2, str1 });
                // Parent (PersonnelId, LoanId, ReceiptDate, RunDate) maps to child (PersonnelId,
                // Loan, ReceiptDate, RunDate). Adding it also adds a unique and a foreign-key
                // constraint, and a violation throws ArgumentException, which this catch does not
                // handle.
                DS.Relations.Add(new DataColumn[] { DS.Tables[0].Columns["PersonnelId"], DS.Tables[0].Columns["LoanId"], DS.Tables[0].Columns["ReceiptDate"], DS.Tables[0].Columns["RunDate"]}, 
                                 new DataColumn[] { DS.Tables[1].Columns["PersonnelId"], DS.Tables[1].Columns["Loan"], DS.Tables[1].Columns["ReceiptDate"], DS.Tables[1].Columns["RunDate"] });
                return DS;
            }
            catch (SqlException sqlError)
            {
                SqlClient.ExceptionMessage(sqlError.Number, new byte[] { sqlError.State });
                return null;
            }
            finally
            {
                // Runs after a success as well as after a failure, so callers cannot count on the
                // shared connection staying open after Fetch.
                SqlClient.CloseConnection();
            }
        }

        /// <summary>
        /// Returns ExecuteProcedure's own result, or false after reporting message 1 when the
        /// duplicate check returns a nonzero count.
        /// </summary>
        public bool Insert()
        {
            // Operation 0 sends null criteria. If the check itself fails, it returns 1, so the
            // user sees the SQL error and then message 1.
            if (LoanDuplicate(0) == 0)
            {
                return SqlClient.ExecuteProcedure(SqlClient.sqlCon, "spPersonnelLoanInsert",
                              new string[] { "@PersonnelId", "@Loan", "@LoanAmount",
                                                     "@LoanRemainder", "@PaymentValue", "@PaymentCount", 
                                                     "@LoanNumber", "@ReceiptDate", "@RunDate", "@LoanStatus",
                                                     "@GuaranteeName", "@Guarantee", "@GuaranteeValue"},
                              new object[] { _PersonnelId, _Loan, _LoanAmount, 
                                             _LoanRemainder, _PaymentValue, _PaymentCount,
                                             _LoanNumber, _ReceiptDate,_RunDate, Methods.setValue(_LoanStatus,0),
                                             _GuaranteeName, Methods.setValue(_Guarantee,null), _GuaranteeValue});
            }
            else
            {
                SqlClient.ExceptionMessage(1, new byte[0]);
                return false;
            }
        }

        /// <summary>
        /// Checks duplicates with Operation 1, which sends the EditId criteria. The same three
        /// EditId values then go last to spPersonnelLoanUpdate.
        /// </summary>
        public bool Update()
        {
            if (LoanDuplicate(1) == 0)
            {
                return SqlClient.UpdateMethod(SqlClient.sqlCon, "spPersonnelLoanUpdate",
                                new string[] { "@PersonnelId", "@Loan", "@LoanAmount",
                                               "@LoanRemainder", "@PaymentValue", "@PaymentCount",  
                                               "@LoanNumber", "@ReceiptDate", "@RunDate", "@LoanStatus",
                                               "@GuaranteeName", "@Guarantee", "@GuaranteeValue",
                                               "@Criteria1", "@Criteria2", "@Criteria3"},
                                new object[] { _PersonnelId, _Loan, _LoanAmount,
                                               _LoanRemainder, _PaymentValue,  _PaymentCount,
                                               _LoanNumber, _ReceiptDate,_RunDate, Methods.setValue(_LoanStatus,0),
                                               _GuaranteeName, Methods.setValue(_Guarantee,null), _GuaranteeValue,
                                               EditId[0], EditId[1], EditId[2]}, ref EditId);
            }
            else
            {
                SqlClient.ExceptionMessage(1, new byte[0]);
                return false;
            }
        }

        /// <summary>
        /// Uses the configured connection string instead of SqlClient.sqlCon, and the three EditId
        /// values as criteria.
        /// </summary>
        public bool Delete()
        {
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spPersonnelLoanDelete",
                                new string[] { "@PersonnelId", "@Criteria1", "@Criteria2", "@Criteria3" },
                                new object[] { _PersonnelId, EditId[0], EditId[1], EditId[2] }, ref EditId);
        }

        #endregion

        #region private methods

        private int LoanDuplicate(int Operation)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("spPersonnelLoanDuplicate", SqlClient.sqlCon);
                cmd.CommandType = CommandType.StoredProcedure;

                // Any Operation other than 0 takes the else branch and sends the EditId values as
                // criteria.
                if(Operation == 0)
                {
                    SqlClient.MakeProcedure(cmd, "spPersonnelLoanDuplicate",
                                   new string[] { "@PersonnelId", "@Loan", "@LoanAmount", "@ReceiptDate",
                                                  "@Criteria1", "@Criteria2", "@Criteria3", "@Operation" },
                                   new object[] { _PersonnelId, _Loan, _LoanAmount, _ReceiptDate,
                                                  null, null, null, Operation});			       
                }
                else
                {
                    SqlClient.MakeProcedure(cmd, "spPersonnelLoanDuplicate",
                                   new string[] { "@PersonnelId", "@Loan", "@LoanAmount", "@ReceiptDate",
                                                  "@Criteria1", "@Criteria2", "@Criteria3", "@Operation" },
                                   new object[] { _PersonnelId, _Loan, _LoanAmount, _ReceiptDate,
                                                  EditId[0], EditId[1], EditId[2], Operation});			       
                }

                // @Count is InputOutput, seeded with 0, and placed first in the parameter list.
                // The result goes through Convert.ToInt16, so it must fit in the Int16 range.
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
    }
}
