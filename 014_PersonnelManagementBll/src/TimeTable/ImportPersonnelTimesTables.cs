/*
 * Stores an import definition for personnel time tables, together with the entries imported under
 * it. CImport writes everything in one transaction on SqlClient.sqlCon, in this order: a group
 * title, an import title (file path, column and line separators, run date), numbered layout
 * details, then one row for each time entry of each imported personnel table. Update rewrites both
 * titles and replaces the details and entries by deleting and then reinserting them, all keyed on
 * EditId[0]. CImportTitle, CImportDetail and CImportPersonnelTimesTables each load the shared
 * command with their own procedure and values for CImport to execute, and their Fetch methods read
 * saved rows back over the same connection.
 */
using System;
using BaseInformationManagementBll;
using System.Data.SqlClient;
using SylaDor;


namespace PersonnelManagementBll.TimeTable
{
   public class CImport:CGroup
   {
       /// <summary>
       /// Holds 0 until Insert reads the new key back from the title procedure.
       /// </summary>
       long Id;
       /// <summary>
       /// Both Insert and Update use this class's own title object rather than the group title that
       /// CGroup provides.
       /// </summary>
       private CGroupTitle _cGroupTitle;
       public CGroupTitle cGroupTitle
       {
           get { return _cGroupTitle; }
           set { _cGroupTitle = value; }
       }
       private CImportTitle _cImportTitle;
       public CImportTitle cImportTitle
       {
           get { return _cImportTitle; }
           set { _cImportTitle = value; }
       }
       /// <summary>
       /// Items are cast to CImportDetail when saved, so the collection must hold only that type.
       /// </summary>
       private CCollection _cImportDetail;
       public CCollection cImportDetail
       {
           get { return _cImportDetail; }
           set { _cImportDetail = value; }
       }
       /// <summary>
       /// Each item is a CImportPersonnelTimesTables that carries its own list of time entries in
       /// cPersonnelTimes.
       /// </summary>
       private CCollection _cImportPersonnelTimesTables;
       public CCollection cImportPersonnelTimesTables
       {
           get { return _cImportPersonnelTimesTables; }
           set { _cImportPersonnelTimesTables = value; }
       }
       public CImport()
       {
           _cGroupTitle = new CGroupTitle();
           _cImportTitle = new CImportTitle();
           _cImportDetail = new CCollection();
           _cImportPersonnelTimesTables = new CCollection();
       }
       public bool Insert()
        {
            SqlCommand sqlCom = new SqlCommand("", SqlClient.sqlCon);
            try
            {
                sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlTransaction SqlTrans = SqlClient.sqlCon.BeginTransaction();
                sqlCom.Transaction = SqlTrans;

                // The group title goes first because its @Id value becomes the key for the import
                // title, the details and the entries.
                sqlCom = _cGroupTitle.Insert(sqlCom, Id,90);
                sqlCom.ExecuteNonQuery();
                Id = Convert.ToInt32(sqlCom.Parameters["@Id"].Value);

                // The import title row is stored under the same key as the group title.
                sqlCom = _cImportTitle.Insert(sqlCom, Id);
                sqlCom.ExecuteNonQuery();

                //ذخیر کردن _cImportDetail رکوردها
                for (int i = 0; i < _cImportDetail.Count; i++)
                {
                    // Detail rows get SubId values from 1 in list order, so the third detail is
                    // saved with SubId 3.
                    sqlCom = ((CImportDetail)_cImportDetail[i]).Insert(sqlCom, Id, i + 1);
                    sqlCom.ExecuteNonQuery();
                }

                //ذخیر کردن _cImportPersonnelTimesTables رکوردها
                for (int i = 0; i < _cImportPersonnelTimesTables.Count; i++)
                {
                    // One procedure call runs per time entry rather than per table. Two tables
                    // with 3 and 1 entries give 4 inserts, with indexes 0, 1, 2 and then 0.
                    for (int j = 0; j < ((CImportPersonnelTimesTables)_cImportPersonnelTimesTables[i]).cPersonnelTimes.Count; j++)
                    {
                        // The import key goes in as @FilterId, the same column that Update deletes
                        // on.
                        sqlCom = ((CImportPersonnelTimesTables)_cImportPersonnelTimesTables[i]).Insert(sqlCom, Id,j);
                        sqlCom.ExecuteNonQuery();
                    }
                }

                SqlTrans.Commit();

                return true;
            }
            catch (SqlException SQLError)
            {
                sqlCom.Transaction.Rollback();
                SqlClient.ExceptionMessage(SQLError.Number, new byte[] {});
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

               // The property used here refers to the same object as _cGroupTitle in Insert.
               sqlCom = cGroupTitle.Update( sqlCom , EditId[0].ToString());
               sqlCom.ExecuteNonQuery();

               sqlCom = _cImportTitle.Update(sqlCom, Convert.ToInt64(EditId[0]));
               sqlCom.ExecuteNonQuery();
               
               //حذف _cImportDetail رکوردها
                sqlCom = ((CImportDetail)_cImportDetail[0]).Delete(sqlCom,Convert.ToInt64(EditId[0]));
                // The detail delete is reached through item 0 of cImportDetail, so Update needs at
                // least one detail in the collection. spDelete removes every detail row of this
                // import before the list is written again.
                sqlCom.ExecuteNonQuery();

               //ذخیر کردن _cImportDetail رکوردها
               for (short i = 0; i < _cImportDetail.Count; i++)
               {
                   // The key is converted to an int here, but to a long for the titles and
                   // entries, so EditId[0] must fit in an int.
                   sqlCom = ((CImportDetail)_cImportDetail[i]).Insert(sqlCom, Convert.ToInt32(EditId[0]), i + 1);
                   sqlCom.ExecuteNonQuery();
               }

               //حذف _cImportPersonnelTimesTables رکوردها
               sqlCom = new CImportPersonnelTimesTables().Delete(sqlCom, Convert.ToInt64(EditId[0]));
               // A new, empty CImportPersonnelTimesTables is enough for this step, because the
               // delete needs only the key. It clears every entry stored under this @FilterId
               // before the current entries are reinserted.
               sqlCom.ExecuteNonQuery();
               
               //ذخیر کردن _cImportPersonnelTimesTables رکوردها
               for (int i = 0; i < _cImportPersonnelTimesTables.Count; i++)
               {
                   for (int j = 0; j < ((CImportPersonnelTimesTables)_cImportPersonnelTimesTables[i]).cPersonnelTimes.Count; j++)
                   {
                       // Entries are reinserted with the edited key, so they stay linked to this
                       // import after the replace.
                       sqlCom = ((CImportPersonnelTimesTables)_cImportPersonnelTimesTables[i]).Insert(sqlCom, Convert.ToInt64(EditId[0]), j);
                       sqlCom.ExecuteNonQuery();
                   }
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
           // Runs outside the shared transaction through DeleteMethod, sending EditId[0] as
           // @Criteria and passing EditId by ref.
           return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spImportTimeTableDelete",
                                                   new string[] { "@Criteria" },
                                                   new object[] { EditId[0] },
                                                   ref EditId);
       }
   }

   public class CImportTitle
   {
       string _FilePath;
       public string FilePath
       {
           get { return _FilePath; }
           set { _FilePath = value; }
       }
       string _ColumnSeparator;
       public string ColumnSeparator
       {
           get { return _ColumnSeparator; }
           set { _ColumnSeparator = value; }
       }
       string _LineSeparator;
       public string LineSeparator
       {
           get { return _LineSeparator; }
           set { _LineSeparator = value; }
       }
       DateTime _RunDate;
       public DateTime RunDate
       {
           get { return _RunDate; }
           set { _RunDate = value; }
       }
       /// <summary>
       /// ExecuteReader runs before the try block, so a SqlException from the query itself is not
       /// caught here. The finally block closes the reader on every path out of the try. With no
       /// row the result has default values, and with several rows the last row wins.
       /// </summary>
       public CImportTitle Fetch(long Id)
       {
           SqlCommand sqlCommand = new SqlCommand("Select  RunDate," +
                                                 "ColumnSeparator," +
                                                 "LineSeparator," +
                                                 "FilePath " +
                                                 "From    tblImportTimeTableTitle " +
                                                 "Where   Id=" + Id, SqlClient.sqlCon);
           SqlDataReader sqlReader = sqlCommand.ExecuteReader();


           try
           {
               CImportTitle importTitle = new CImportTitle();
               while (sqlReader.Read())
               {
                   importTitle.RunDate = Convert.ToDateTime(sqlReader["RunDate"]);
                   importTitle.ColumnSeparator = sqlReader["ColumnSeparator"].ToString();
                   importTitle.LineSeparator = sqlReader["LineSeparator"].ToString();
                   importTitle.FilePath = sqlReader["FilePath"].ToString();
               }
               return importTitle;
           }
           catch (SqlException SQLError)
           {
               SqlClient.ExceptionMessage(SQLError.Number, new byte[] { SQLError.State });
               return null;
           }
           finally
           {
               sqlReader.Close();
           }
       }

       
        public SqlCommand Insert(SqlCommand sqlcom, long Id)
        {           
            return SqlClient.MakeProcedure(sqlcom, "spImportTimeTableTitleInsert",
                                                          new string[] { "@Id", "@RunDate", "@ColumnSeparator", "@LineSeparator", "@FilePath" },
                                                          new object[] { Id, _RunDate, _ColumnSeparator, _LineSeparator, _FilePath });

        }

        public SqlCommand Update(SqlCommand sqlcom, long Criteria)
        {
            // Sends the key last, as @Criteria, which the update procedure uses to find the row.
            return SqlClient.MakeProcedure(sqlcom, "spImportTimeTableTitleUpdate",
                                                  new string[] { "@RunDate", "@ColumnSeparator", "@LineSeparator","@FilePath","@Criteria" },
                                                  new object[] { _RunDate, _ColumnSeparator, _LineSeparator, _FilePath,Criteria });

        }

        public SqlCommand Delete(SqlCommand sqlcom, long Id)
        {
            // Names the title table to the generic spDelete procedure along with the key, in place
            // of a procedure specific to this table.
            return SqlClient.MakeProcedure(sqlcom, "spDelete",
                                                new string[] { "@TableName", "@Criteria" },
                                                new object[] { "tblImportTimeTableTitle", Id });
        }
   }

   /// <summary>
   /// One positional layout entry of an import. All five values are kept as strings exactly as read
   /// or set.
   /// </summary>
   public class CImportDetail
   {
       string _Start;
       public string Start
       {
           get { return _Start; }
           set { _Start = value; }
       }

       string _Length;
       public string Length
       {
           get { return _Length; }
           set { _Length = value; }
       }

       string _EqualId;
       public string EqualId
       {
           get { return _EqualId; }
           set { _EqualId = value; }
       }

       string _Equal;
       public string Equal
       {
           get { return _Equal; }
           set { _Equal = value; }
       }

       string _Format;
       public string Format
       {
           get { return _Format; }
           set { _Format = value; }
       }

       /// <summary>
       /// Builds one CImportDetail for each row of the view with the given Id. Returns an empty
       /// collection when nothing matches.
       /// </summary>
       public CCollection Fetch(long Id)
       {
                      
           SqlCommand sqlCommand = new SqlCommand("Select * " +
                                                 "From vwImportTimeTableDetail " +
                                                 "Where Id=" + Id, SqlClient.sqlCon);

           SqlDataReader sqlReader = sqlCommand.ExecuteReader();
           CCollection Collection = new CCollection();
           while (sqlReader.Read())
           {

               CImportDetail importDetail = new CImportDetail();

               importDetail._Start = sqlReader["Start"].ToString();
               importDetail._Length = sqlReader["Length"].ToString();
               importDetail._EqualId = sqlReader["EqualId"].ToString();
               importDetail._Equal = sqlReader["Equal"].ToString();
               importDetail._Format = sqlReader["Format"].ToString();

               
               Collection.Add(importDetail);
           }
           sqlReader.Close();
           return Collection;
       }

       public SqlCommand Insert(SqlCommand sqlcom, long Id,int subId)
       {
           
           // The @Equal parameter is filled from EqualId, not from Equal, so Equal is not stored
           // by this call.
           return SqlClient.MakeProcedure(sqlcom, "spImportTimeTableDetailInsert",
                                                         new string[] { "@Id", "@SubId", "@Start", "@Length", "@Equal","@Format" },
                                                         new object[] { Id,subId, _Start, _Length, _EqualId, _Format});
       }

       public SqlCommand Delete(SqlCommand sqlcom, long Id)
       {
           return SqlClient.MakeProcedure(sqlcom, "spDelete",
                                               new string[] { "@TableName", "@Criteria" },
                                               new object[] { "tblImportTimeTableDetail", Id });
       }
   }
    public class CImportPersonnelTimesTables : CPersonnelTimesTables
    {
        public SqlCommand Insert(SqlCommand sqlCom, long Id,int index)
        {
            return SqlClient.MakeProcedure(sqlCom, "spPersonnelImportTimeTableInsert",
                                                          new string[] { "@PersonnelId", "@RunDate", "@AdjustDate", "@PayItem", "@Time", "@FilterId" },
                                                          new object[] { PersonnelId, RunDate, ((CPersonnelTimes)cPersonnelTimes[index]).AdjustDate, 
                                                              ((CPersonnelTimes)cPersonnelTimes[index]).PayItem, ((CPersonnelTimes)cPersonnelTimes[index]).Time,
                                                                   Id });
        }

        public SqlCommand Delete(SqlCommand sqlcom, long Id)
        {
            // Removes every imported entry whose @FilterId matches the given key, across all
            // personnel.
            return SqlClient.MakeProcedure(sqlcom, "spPersonnelImportTimeTableDelete",
                                                          new string[] {"@FilterId"},
                                                          new object[] { Id});
        }
    }
}
