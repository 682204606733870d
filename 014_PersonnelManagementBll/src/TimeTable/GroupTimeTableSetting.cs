/*
 * Saves a time-table setting for a group of personnel chosen by filters, and reads its detail
 * back. Insert and Update write several pieces inside one transaction on the shared
 * SqlClient.sqlCon: the group title, the numbered filter rows, a detail row with run date, adjust
 * date and work times, and then a group-wide personnel insert. Insert takes the key from the title
 * procedure's @Id parameter after it runs and reuses that key for every later step, while Update
 * keys every step on EditId[0]. CGroupTimeTableSettingDetail only builds the stored-procedure
 * commands; the outer class executes them in order.
 */
using System;
using BaseInformationManagementBll;
using System.Data.SqlClient;
using SylaDor;


namespace PersonnelManagementBll.TimeTable
{
   public class CGroupTimeTableSetting:CGroup
    {      
        /// <summary>
        /// Created in the constructor, so it is not null unless a caller assigns null through the
        /// setter.
        /// </summary>
        private CGroupTimeTableSettingDetail _cGroupDetail;
        public CGroupTimeTableSettingDetail cGroupDetail
        {
            get { return _cGroupDetail; }
            set { _cGroupDetail = value; }
        }

        /// <summary>
        /// Key of the record being edited. Update and Delete read element 0, and Delete passes the
        /// array by ref to DeleteMethod, which can replace it.
        /// </summary>
        public object[] EditId = {""};
        long Id;
        public CGroupTimeTableSetting()
        {
            _cGroupDetail = new CGroupTimeTableSettingDetail();
        }

        public bool Insert()
        {
            // One command object is reused for every step; each builder call returns it set up for
            // the next procedure, and it stays enlisted in the same transaction.
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlTransaction SqlTrans = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = SqlTrans;

                sqlCom = base.cGroupTitle.Insert(sqlCom, Id, 5);
                sqlCom.ExecuteNonQuery();
                // From here on, Id is the shared key that ties the filters, the detail and the
                // group insert to this title.
                Id = Convert.ToInt32(sqlCom.Parameters["@Id"].Value);

                for (int i = 0; i < base.cGroupFilter.Count; i++)
                {
                    // Filters are numbered from 1 in list order, so three filters are sent with 1,
                    // 2 and 3.
                    sqlCom = ((CGroupFilter)base.cGroupFilter[i]).Insert(sqlCom, i + 1, Id, 1);
                    sqlCom.ExecuteNonQuery();
                }

                sqlCom = cGroupDetail.Insert(sqlCom, Id);
                sqlCom.ExecuteNonQuery();


                // Runs after the detail row is written and sends the same dates and work times,
                // with 1 as FilterGroup.
                sqlCom = cGroupDetail.GroupInsert(sqlCom, Id, 1);
                sqlCom.ExecuteNonQuery();
                SqlTrans.Commit();

                return true;
            }
            catch (SqlException SQLError)
            {
                // Rolling back undoes every step already run in this call; the caller only sees
                // false, after ExceptionMessage has reported the error number.
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(SQLError.Number, new byte[] { });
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


                sqlCom = base.cGroupTitle.Update(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();

                // Every filter saved under EditId[0] is deleted through a fresh CGroupFilter and
                // then rebuilt from cGroupFilter, so after commit the stored filters match the
                // list.
                sqlCom = new BaseInformationManagementBll.CGroupFilter().Delete(sqlCom, EditId[0].ToString());
                sqlCom.ExecuteNonQuery();

                for (short i = 0; i < base.cGroupFilter.Count; i++)
                {
                    sqlCom = ((CGroupFilter)base.cGroupFilter[i]).Insert(sqlCom, i + 1, Convert.ToInt32(EditId[0]), 1);
                    sqlCom.ExecuteNonQuery();
                }

                // EditId[0] must hold a numeric value, because it is converted to a long here and
                // to an int for the filters.
                sqlCom = cGroupDetail.Update(sqlCom, Convert.ToInt64(EditId[0]));
                sqlCom.ExecuteNonQuery();

                sqlCom = cGroupDetail.GroupInsert(sqlCom, Convert.ToInt64(EditId[0]), 1);
                sqlCom.ExecuteNonQuery();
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
            return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spGroupTimeTableSettingDelete",
                                                    new string[] { "@Criteria" },
                                                    new object[] { EditId[0] },
                                                    ref EditId);
        }
    }

   public class CGroupTimeTableSettingDetail : CPersonnelTimeTableSetting
   {
       /// <summary>
       /// When the Id has no row, returns a new object with default values. When it has several
       /// rows, the values from the last row are kept. Returns null after a SqlException has been
       /// reported.
       /// </summary>
       public CGroupTimeTableSettingDetail Fetch(long Id)
       {
           try
           {
               SqlCommand sqlCommand = new SqlCommand("Select * " +
                                                      "From tblGroupTimeTableSettingDetail Where Id=" + Id + "", SqlClient.sqlCon);
               SqlDataReader sqlReader = sqlCommand.ExecuteReader();
               CGroupTimeTableSettingDetail cGroupTiemTableSetting = new CGroupTimeTableSettingDetail();
               
               while (sqlReader.Read())
               {
                   // A NULL date column leaves that property at its default instead of failing the
                   // conversion.
                   if (!(sqlReader["RunDate"] is DBNull) == true)
                   {
                       cGroupTiemTableSetting.RunDate = Convert.ToDateTime(sqlReader["RunDate"]);
                   }
                   if (!(sqlReader["AdjustDate"] is DBNull) == true)
                   {
                       cGroupTiemTableSetting.AdjustFromDate = Convert.ToDateTime(sqlReader["AdjustDate"]);
                   }
                   cGroupTiemTableSetting.MonthlyWorkTimes = sqlReader["MonthlyWorkTimes"].ToString();
                   cGroupTiemTableSetting.DailyWorkTimes = sqlReader["DailyWorkTimes"].ToString();
               }
               sqlReader.Close();

               return cGroupTiemTableSetting;
           }
           catch (SqlException SQLError)
           {
               SqlClient.ExceptionMessage(SQLError.Number, new byte[] { SQLError.State });
               return null;
           }
       }
        public SqlCommand Insert(SqlCommand sqlcom, long Id)
        {           
            // The names and values are paired by position, so both arrays must keep the same
            // order. Id goes first as @Id.
            return SqlClient.MakeProcedure(sqlcom, "spGroupTimeTableSettingDetailInsert",
                                                          new string[] { "@Id", "@RunDate", "@AdjustDate", "@MonthlyWorkTimes", "@DailyWorkTimes" },
                                                          new object[] { Id, RunDate, Methods.setValue(AdjustFromDate,null), MonthlyWorkTimes, DailyWorkTimes });

        }
        public SqlCommand Update(SqlCommand sqlcom, long Id)
        {
            // Unlike Insert, the key is sent last, as @Criteria.
            return SqlClient.MakeProcedure(sqlcom, "spGroupTimeTableSettingDetailUpdate",
                                                  new string[] { "@RunDate", "@AdjustDate", "@MonthlyWorkTimes", "@DailyWorkTimes", "@Criteria" },
                                                  new object[] { RunDate, Methods.setValue(AdjustFromDate,null), MonthlyWorkTimes, DailyWorkTimes, Id });
        }

        public SqlCommand GroupInsert(SqlCommand sqlCom, long Id, short FilterGroup)
        {
            // The group key is sent as @FilterId, which ties the personnel rows to the filters
            // saved under the same key.
            return SqlClient.MakeProcedure(sqlCom, "spGroupPersonnelTimeTableSettingInsert",
                                                          new string[] { "@FilterId","@FilterGroup", "@RunDate", "@AdjustDate", "@MonthlyWorkTimes", "@DailyWorkTimes"},
                                                          new object[] { Id,FilterGroup, RunDate,Methods.setValue(AdjustFromDate,null), MonthlyWorkTimes, DailyWorkTimes });
        }
   }
}
