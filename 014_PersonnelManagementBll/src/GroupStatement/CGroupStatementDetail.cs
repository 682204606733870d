/*
 * Reads and writes the pay-item rows of a group statement. PayItem and Value come from the
 * CStatementValue base, and this class adds the two addition fields. Fetch loads every row of
 * tblGroupStatementDetail with a given Id into a CCollection of new objects. Insert, Delete and
 * GroupInsert run nothing: they only fill the caller's SqlCommand with a stored-procedure call
 * through SqlClient.MakeProcedure and return it. The caller therefore executes the command and
 * owns its connection and any transaction.
 */
namespace PersonnelManagementBll.GroupStatement
{
    using BaseInformationManagementBll;
    using SylaDor;
    using System;
    using System.Data.SqlClient;
    using PersonnelManagementBll.Statement;

    public class CGroupStatementDetail : CStatementValue
    {
        /// <summary>
        /// The addition fields are kept as text. They are converted only when Insert or GroupInsert
        /// passes them to Methods.setValue with 0 as the second argument.
        /// </summary>
        private String _AdditionPercent;
        private String _AdditionValue;

        public String AdditionPercent
        {
            get
            {
                return _AdditionPercent;
            }
            set
            {
                _AdditionPercent = value;
            }
        }

        public String AdditionValue
        {
            get
            {
                return _AdditionValue;
            }
            set
            {
                _AdditionValue = value;
            }
        }

        /// <summary>
        /// Fetch reads on the shared SqlClient.sqlCon, so that connection must already be open.
        /// When no row matches, the result is an empty collection. Each column is read with
        /// ToString, so a NULL becomes an empty string.
        /// </summary>
        public CCollection Fetch(Int64 Id)
        {
            SqlCommand cmd = new SqlCommand(" Select *  From   dbPersonnel.dbo.tblGroupStatementDetail  Where  Id=" + Id, SqlClient.sqlCon);
            SqlDataReader dr = cmd.ExecuteReader();

            CCollection cStatementDetails = new CCollection();

            while (dr.Read())
            {
                CGroupStatementDetail cStatementDetail = new CGroupStatementDetail();

                cStatementDetail.PayItem = dr["PayItem"].ToString();
                cStatementDetail.Value = dr["Value"].ToString();
                cStatementDetail._AdditionPercent = dr["AdditionPercent"].ToString();
                cStatementDetail._AdditionValue = dr["AdditionValue"].ToString();

                cStatementDetails.Add(cStatementDetail);
            }
            // Closing the reader frees the shared connection for its next command, because ADO.NET
            // allows only one open reader per connection unless multiple active result sets are
            // enabled.
            dr.Close();
            return cStatementDetails;
        }

        public SqlCommand Insert(SqlCommand sqlCom, Int64 Id)
        {
            // The five names and five values are paired by index. Value and both addition fields
            // go through Methods.setValue with 0, while Id and PayItem are passed as they are.
            return SqlClient.MakeProcedure(sqlCom, "spGroupStatementDetailInsert",
                new string[] { "@Id", "@PayItem", "@Value","@AdditionPercent","@AdditionValue" }, new object[] {Id, PayItem, Methods.setValue(Value, 0),
                Methods.setValue(AdditionPercent,0),Methods.setValue(AdditionValue,0)});
        }

        public SqlCommand Delete(SqlCommand sqlCom, String EditId)
        {
            return SqlClient.MakeProcedure(sqlCom,
                "spDelete", new string[] { "@tableName", "Criteria" }, new object[] { "tblGroupStatementDetail", EditId });
        }

        /// <summary>
        /// GroupInsert sends the same five values as Insert, but it takes an Int32 Id and names
        /// spGroupPersonnelStatementValuesInsert.
        /// </summary>
        public SqlCommand GroupInsert(SqlCommand sqlCom, Int32 Id)
        {
                       return SqlClient.MakeProcedure(sqlCom, "spGroupPersonnelStatementValuesInsert",
                new string[] { "@Id","@PayItem", "@Value","@AdditionPercent","@AdditionValue" }, new object[] { Id,PayItem, Methods.setValue(Value, 0),
                        Methods.setValue(AdditionPercent,0),Methods.setValue(AdditionValue,0)});
        }
    }
}
