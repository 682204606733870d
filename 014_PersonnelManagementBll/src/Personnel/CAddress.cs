/*
 * Holds one person's address and contact record and moves it between objects and the database.
 * Fetch reads every vwPersonnelAddress row for a PersonnelId into new CAddress objects, setting
 * their private fields directly. Insert hands the field values to a stored procedure. Update and
 * Delete act on the row named in EditId[0], which the caller sets before calling them.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using BaseTools = SylaDor;
using BaseInformationManagementBll;

namespace PersonnelManagementBll.Personnel
{
    /// <summary>
    /// آدرس پرسنل
    /// </summary>
    public class CAddress
    {

         public object[] EditId = new object[1]{""};//شماره سريال
         /// <summary>
         /// Only Fetch fills _Id. Insert, Update and Delete never send it, so the key of the row to
         /// change must be copied into EditId[0].
         /// </summary>
         private string _Id;//كد يكتا
         private string _PersonnelId;//شماره پرسنلي
         private string _Housing;//سرپرست خانوار
         private string _Address;//نشانی محل سكونت
         private string _PostCode;//کد پستي
         private string _HomePhone;//تلفن منزل
         private string _WorkPhone;//تلفن محل كار
         private string _Fax;//دورنگار
         private string _Mobile;//همراه
         private string _E_Mail;//پست الكترونيكي
         private string _WebPage;//صفحه وب شخصي

        #region getter and setter

         public string Id
         {
              get
              {
                  return _Id;
              }
              set
              {
                  _Id=value;
              }
         }

         public string PersonnelId
         {
              get
              {
                  return _PersonnelId;
              }
              set
              {
                  _PersonnelId=value;
              }
         }

         public string Housing
         {
              get
              {
                  return _Housing;
              }
              set
              {
                  _Housing=value;
              }
         }

         public string Address
         {
              get
              {
                  return _Address;
              }
              set
              {
                  _Address=value;
              }
         }

         public string PostCode
         {
              get
              {
                  return _PostCode;
              }
              set
              {
                  _PostCode=value;
              }
         }

         public string HomePhone
         {
              get
              {
                  return _HomePhone;
              }
              set
              {
                  _HomePhone=value;
              }
         }

         public string WorkPhone
         {
              get
              {
                  return _WorkPhone;
              }
              set
              {
                  _WorkPhone=value;
              }
         }

         public string Fax
         {
              get
              {
                  return _Fax;
              }
              set
              {
                  _Fax=value;
              }
         }

         public string Mobile
         {
              get
              {
                  return _Mobile;
              }
              set
              {
                  _Mobile=value;
              }
         }

         public string E_Mail
         {
              get
              {
                  return _E_Mail;
              }
              set
              {
                  _E_Mail=value;
              }
         }

         public string WebPage
         {
              get
              {
                  return _WebPage;
              }
              set
              {
                  _WebPage=value;
              }
         }

        
                
        #endregion

        #region Fetch

        /// <summary>
        /// Runs a parameterised select on the shared BaseTools.SqlClient.sqlCon, which is neither
        /// opened nor closed here, and adds one CAddress per row. No matching rows gives an empty
        /// collection. A SqlException goes to ExceptionMessage with its number and state, and the
        /// method then returns null, so callers must tell null apart from empty.
        /// </summary>
        public CCollection Fetch(string PersonnelId)
        {

            try
            {
                SqlCommand cmd = new SqlCommand(" Select * From vwPersonnelAddress Where PersonnelId=@PersonnelId",BaseTools.SqlClient.sqlCon);
                cmd.Parameters.AddWithValue("@PersonnelId", PersonnelId);

                SqlDataReader dr = cmd.ExecuteReader();

                CCollection List = new CCollection();
                while (dr.Read())
                {
                    CAddress obj = new CAddress();
                    // ToString on a database NULL (DBNull) yields an empty string, so fetched
                    // fields are never null.
                    obj._Id = dr["Id"].ToString();
                    obj._PersonnelId = dr["PersonnelId"].ToString();
                    obj._Housing = dr["Housing"].ToString();
                    obj._Address = dr["Address"].ToString();
                    obj._PostCode = dr["PostCode"].ToString();
                    obj._HomePhone = dr["HomePhone"].ToString();
                    obj._WorkPhone = dr["WorkPhone"].ToString();
                    obj._Fax = dr["Fax"].ToString();
                    obj._Mobile = dr["Mobile"].ToString();
                    obj._E_Mail = dr["E_Mail"].ToString();
                    obj._WebPage = dr["WebPage"].ToString();
                    List.Add(obj);

                }

                dr.Close();

                return List;


            }
            catch (SqlException ex)
            {
                BaseTools.SqlClient.ExceptionMessage(ex.Number,new byte[1] { ex.State });
                return null;
            }
        }

 

        /// <summary>
        /// The name array and the value array are paired by position, so a new column must go into
        /// both at the same index. Only Housing passes through setValue, with null as its second
        /// argument; the other strings are sent as they stand.
        /// </summary>
        public bool Insert()
        {
            return BaseTools.SqlClient.ExecuteProcedure(BaseTools.SqlClient.sqlCon, "spPersonnelAddressInsert",
                new string[] { "@PersonnelId","@Housing","@Address","@PostCode","@HomePhone","@WorkPhone","@Fax","@Mobile","@E_Mail","@WebPage"},
                new object[] { _PersonnelId,BaseTools.Methods.setValue(_Housing,null),_Address,_PostCode,_HomePhone,_WorkPhone,_Fax,_Mobile,_E_Mail,_WebPage});

        }


        #endregion

        #region Update

        public bool Update()
        {

            return BaseTools.SqlClient.UpdateMethod(BaseTools.SqlClient.sqlCon, "spPersonnelAddressUpdate",
                new string[] {"@Housing","@Address","@PostCode","@HomePhone","@WorkPhone","@Fax","@Mobile","@E_Mail","@WebPage",
				            "@Criteria"}, 
					new object[] { BaseTools.Methods.setValue(_Housing,null),_Address,_PostCode,_HomePhone,_WorkPhone,_Fax,_Mobile,_E_Mail,_WebPage,
						EditId[0]},ref EditId);

 

    }

    #endregion

        #region Delete

        /// <summary>
        /// Uses the generic spDelete procedure, naming tblPersonnelAddress as the table and
        /// EditId[0] as the criteria. It goes through PersonnelManagementDatabase.ConnectionString,
        /// whereas Fetch and Insert use sqlCon.
        /// </summary>
        public bool Delete()
        {

            return BaseTools.SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString, "spDelete",
                new string[] { "@TableName", "@Criteria" }, new object[] { "tblPersonnelAddress", EditId[0] },ref EditId);

 
            }


         #endregion
    }
}
