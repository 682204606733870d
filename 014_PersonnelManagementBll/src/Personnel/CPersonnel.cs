/*
 * Maps one employee record between SQL Server and plain fields: the three Fetch overloads read
 * rows into new CPersonnel objects, Insert and Update send every field to stored procedures, and
 * Delete hands the row to a shared delete helper. Fetch(), Fetch(id), Insert and Update all run on
 * the shared SqlClient.sqlCon and never open it, so the caller must open it first; only
 * Fetch(connectionString, tblName) opens and closes a connection itself. EditId[0] carries the
 * criteria for the row to change or remove from the caller to Update or Delete, and Insert and
 * Update reset it to an empty string once the procedure succeeds. SQL errors go to
 * SqlClient.ExceptionMessage and come back as a null or false result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Personnel
{
    /// <summary>
    ///Insert سازنده  و    تعریف فیلد های کلاس  تمامی عملیات مربوط به کار کنان 
    ///Update متد  - Fetch ایجاد  -  نام گذاری مینماید که  SP متدهای مورد نیاز را همراه با  کلاس 
    /// </summary>
    public class CPersonnel
    {

        /// <summary>
        /// Filled from the Id column by the Fetch methods; Update and Delete do not send it and
        /// pick their row through EditId[0] instead.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Raw image bytes. It stays null when the Picture column is DBNull, and also for rows
        /// built by either list Fetch, because those do not read that column.
        /// </summary>
        private byte[] _Picture;
        /// <summary>
        /// This and the next four fields are public, so outside code can set them without going
        /// through the properties.
        /// </summary>
        public string _PersonnelNumber;
        public string _Name;
        public string _LastName;
        public string _IdentificationNumber;
        public string _FatherName;
        /// <summary>
        /// Stays DateTime.MinValue until set, because Fetch skips the assignment when the column is
        /// DBNull; _IssueDate and _MarriageDate behave the same way.
        /// </summary>
        private DateTime _BirthDate;
        /// <summary>
        /// Held as text, but Insert and Update bind it to an Int parameter, so whatever
        /// Methods.setValue returns for it must convert to an integer; _IssuePlace, _Sex,
        /// _Religion, _Nationality and _Marriage follow the same pattern.
        /// </summary>
        private string _BirthPlace;
        private string _BirthDepartment;
        private string _IssuePlace;
        private DateTime _IssueDate;
        private string _NationalNumber;
        private string _Sex;
        private string _Religion;
        private string _Nationality;
        private string _Marriage;
        private DateTime _MarriageDate;



        /// <summary>
        ///اضافه نمودن آیتم کد کار کنان
        /// </summary>
        public string Id
        {
            // The accessors do no checking; the class's own methods write the backing fields
            // directly and bypass them.
            set
            {
                _Id = value;
            }
            get
            {
                return _Id;
            }
        }

        /// <summary>
        ///اضافه نمودن آیتم عکس کار کنان
        /// </summary>
        public byte[] Picture
        {
            set
            {
                _Picture = value;
            }
            get
            {
                return _Picture;
            }
        }

        /// <summary>
        ///اضافه نمودن آیتم شماره کار کنان
        /// </summary>
        public string PersonnelNumber
        {
            set
            {
                _PersonnelNumber = value;
            }
            get
            {
                return _PersonnelNumber;
            }
        }

        /// <summary>
        ///اضافه نمودن آیتم نام 
        /// </summary>
        public string Name
        {
            set
            {
                _Name = value;
            }
            get
            {
                return _Name;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم نام خانوادگی همکاران سازمان
        /// </summary>
        public string LastName
        {
            set
            {
                _LastName = value;
            }
            get
            {
                return _LastName;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم شماره شناسنامه همکاران سازمان
        /// </summary>
        public string IdentificationNumber
        {
            set
            {
                _IdentificationNumber = value;
            }
            get
            {
                return _IdentificationNumber;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم نام پدر همکاران سازمان
        /// </summary>
        public string FatherName
        {
            set
            {
                _FatherName = value;
            }
            get
            {
                return _FatherName;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم تاریخ تولد همکاران سازمان
        /// </summary>
        public DateTime BirthDate
        {
            set
            {
                _BirthDate = value;
            }
            get
            {
                return _BirthDate;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم محل تولد همکاران سازمان
        /// </summary>
        public string BirthPlace
        {
            set
            {
                _BirthPlace = value;
            }
            get
            {
                return _BirthPlace;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم   بخش تولد همکاران سازمان
        /// </summary>
        public string BirthDepartment
        {
            set
            {
                _BirthDepartment = value;
            }
            get
            {
                return _BirthDepartment;
            }
        }

        /// <summary>
        /// قسمت جهت اضافه نمودن آیتم  محل صدور-همکاران سازمان
        /// </summary>
        public string IssuePlace
        {
            set
            {
                _IssuePlace = value;
            }
            get
            {
                return _IssuePlace;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم تاریخ صدور همکاران سازمان
        /// </summary>
        public DateTime IssueDate
        {
            set
            {
                _IssueDate = value;
            }
            get
            {
                return _IssueDate;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم شماره ملی همکاران سازمان
        /// </summary>
        public string NationalNumber
        {
            set
            {
                _NationalNumber = value;
            }
            get
            {
                return _NationalNumber;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم جنسیت همکاران سازمان
        /// </summary>
        public string Sex
        {
            set
            {
                _Sex = value;
            }
            get
            {
                return _Sex;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم دین همکاران سازمان
        /// </summary>
        public string Religion
        {
            set
            {
                _Religion = value;
            }
            get
            {
                return _Religion;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم ملیت همکاران سازمان
        /// </summary>
        public string Nationality
        {
            set
            {
                _Nationality = value;
            }
            get
            {
                return _Nationality;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم وضعیت تاهل همکاران سازمان
        /// </summary>
        public string Marriage
        {
            set
            {
                _Marriage = value;
            }
            get
            {
                return _Marriage;
            }
        }

        /// <summary>
        ///قسمت جهت اضافه نمودن آیتم تاریخ ازدواج همکاران سازمان
        /// </summary>
        public DateTime MarriageDate
        {
            set
            {
                _MarriageDate = value;
            }
            get
            {
                return _MarriageDate;
            }
        }
        #region method

        /// <summary>
        /// جدول کارمندان  --  این متد تمامی اطلاعات پرسنل را به همراه  نام و نام خانوادگی وضعیت کارمند برگشت میدهد
        /// </summary>
        public CCollection Fetch()
        {
            // The outer catch covers a SqlException from ExecuteReader, and the inner one covers
            // errors raised while rows are read.
            try
            {
                // Reads from the view rather than tblPersonnel, and expects sqlCon to be open
                // already.
                SqlCommand myCommand = new SqlCommand(" Select * From dbPersonnel.dbo.vwPersonnelTitle", SqlClient.sqlCon);

                SqlDataReader dr = myCommand.ExecuteReader();
                try
                {
                    // A new collection is made on each call. With no rows it comes back empty, not
                    // null, so a null result here only ever means an SQL error.
                    CCollection Persons = new CCollection();

                    while (dr.Read())
                    {
                        // Only the columns a list needs are copied. Picture, BirthDepartment,
                        // IssuePlace, IssueDate, Religion, Nationality and MarriageDate stay at
                        // their defaults.
                        CPersonnel Personnel = new CPersonnel();
                        // ToString on a DBNull value gives an empty string, so a missing text
                        // column becomes "" rather than null.
                        Personnel._Id = dr["Id"].ToString();
                        Personnel._PersonnelNumber = dr["PersonnelNumber"].ToString();
                        Personnel._Name = dr["Name"].ToString();
                        Personnel._LastName = dr["LastName"].ToString();
                        Personnel._IdentificationNumber = dr["IdentificationNumber"].ToString();
                        Personnel._NationalNumber = dr["NationalNumber"].ToString();
                        Personnel._FatherName = dr["FatherName"].ToString();
                        // Convert.ToDateTime throws on DBNull, so without this check one empty
                        // birth date would throw out of the method.
                        if (!(dr["BirthDate"] is DBNull))
                            Personnel.BirthDate = System.Convert.ToDateTime(dr["BirthDate"]);
                        Personnel._BirthPlace = dr["BirthPlace"].ToString();
                        Personnel._Marriage = dr["Marriage"].ToString();
                        Personnel._Sex = dr["Sex"].ToString();
                        Persons.Add(Personnel);
                    }
                    return Persons;
                }
                catch (SqlException SqlExp)
                {
                    // Returns null instead of a partial list, so rows already read are dropped;
                    // the finally block still closes the reader.
                    SqlClient.ExceptionMessage(SqlExp.Number, new byte[] { SqlExp.State });
                    return null;
                }
                finally
                {
                    // Runs on success and on SQL error alike before control leaves the method. A
                    // reader left open would stop further commands from running on the shared
                    // connection.
                    dr.Close();
                }
            }
            catch (SqlException SqlExp)
            {
                SqlClient.ExceptionMessage(SqlExp.Number, new byte[] { SqlExp.State });
                return null;
            }
        }

        /// <summary>
        ///جدول کارمندان  --  این متد تمامی اطلاعات پرسنل را برگشت میدهد
        /// </summary>
        public CPersonnel Fetch(string PersonnelId)
        {
            try
            {
                // Queries the table itself so that every column, Picture included, is available;
                // the Id goes in as a parameter.
                SqlCommand myCommand = new SqlCommand(" Select * From tblPersonnel Where Id=@Id", SqlClient.sqlCon);
                myCommand.Parameters.AddWithValue("@Id", PersonnelId);
                SqlDataReader dr = myCommand.ExecuteReader();
                // Created before the loop, so when no row matches, the caller gets an object with
                // null strings and MinValue dates rather than null.
                CPersonnel personnel = new CPersonnel();
                try
                {
                // If more than one row came back, each later row would overwrite the values of the
                // row before it.
                while (dr.Read())
                {
                    if (!(dr["Picture"] is DBNull))
                    {
                        // MemoryStream.ToArray copies the column's bytes, so _Picture gets an
                        // array of its own.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])dr["Picture"]);
                        personnel._Picture = ms.ToArray();
                    }
                    personnel._Id = dr["Id"].ToString();
                    personnel._PersonnelNumber = dr["PersonnelNumber"].ToString();
                    personnel._Name = dr["Name"].ToString();
                    personnel._LastName = dr["LastName"].ToString();
                    personnel._IdentificationNumber = dr["IdentificationNumber"].ToString();
                    personnel._FatherName = dr["FatherName"].ToString();
                    if (!(dr["BirthDate"] is DBNull))
                        personnel._BirthDate = System.Convert.ToDateTime(dr["BirthDate"]);
                    personnel._BirthPlace = dr["BirthPlace"].ToString();
                    personnel._BirthDepartment = dr["BirthDepartment"].ToString();
                    personnel._IssuePlace = dr["IssuePlace"].ToString();
                    if (!(dr["IssueDate"] is DBNull))
                        personnel._IssueDate = System.Convert.ToDateTime(dr["IssueDate"]);
                    personnel._NationalNumber = dr["NationalNumber"].ToString();
                    personnel._Sex = dr["Sex"].ToString();
                    personnel._Religion = dr["Religion"].ToString();
                    personnel._Nationality = dr["Nationality"].ToString();
                    personnel._Marriage = dr["Marriage"].ToString();
                    if (!(dr["MarriageDate"] is DBNull))
                        personnel._MarriageDate = System.Convert.ToDateTime(dr["MarriageDate"]);
                }
                // No inner catch here: a SqlException raised while reading passes through the
                // finally, which closes the reader, and then reaches the outer catch.
                return personnel;
                }
                finally
                {
                    dr.Close();
                }
            }
            catch (SqlException SqlExp)
            {
                SqlClient.ExceptionMessage(SqlExp.Number, new byte[] { SqlExp.State });
                return null;
            }
        }

        /// <summary>
        /// Uses the same row mapping as Fetch(), but reads any table or view named by tblName, with
        /// SqlClient.OpenConnection called with connectionString before the read.
        /// </summary>
        public CCollection  Fetch(string connectionString, string tblName)
        {
            try
            {
                // tblName is joined into the query text as it stands, so it must be the exact name
                // of a table or view that has every column read below.
                SqlCommand myCommand = new SqlCommand(" Select * From " + tblName, SqlClient.sqlCon);
                // Must run before ExecuteReader, which needs an open connection.
                SqlClient.OpenConnection(connectionString);
                SqlDataReader dr = myCommand.ExecuteReader();
                CCollection Persons = new CCollection();

                while (dr.Read())
                {
                    CPersonnel Personnel = new CPersonnel();
                    Personnel._Id = dr["Id"].ToString();
                    Personnel._PersonnelNumber = dr["PersonnelNumber"].ToString();
                    Personnel._Name = dr["Name"].ToString();
                    Personnel._LastName = dr["LastName"].ToString();
                    Personnel._IdentificationNumber = dr["IdentificationNumber"].ToString();
                    Personnel._NationalNumber = dr["NationalNumber"].ToString();
                    Personnel._FatherName = dr["FatherName"].ToString();
                    if (!(dr["BirthDate"] is DBNull))
                        Personnel.BirthDate = System.Convert.ToDateTime(dr["BirthDate"]);
                    Personnel._BirthPlace = dr["BirthPlace"].ToString();
                    Personnel._Marriage = dr["Marriage"].ToString();
                    Personnel._Sex = dr["Sex"].ToString();
                    Persons.Add(Personnel);
                }
                // The reader is closed here only on the success path; the finally below calls
                // CloseConnection whether reading succeeded or not.
                dr.Close();
                return Persons;
            }
            catch (SqlException SqlExp)
            {
                SqlClient.ExceptionMessage(SqlExp.Number, new byte[] { SqlExp.State });
                return null;
            }
            finally
            {
                // Also runs after the catch has produced its null, and when OpenConnection itself
                // throws.
                SqlClient.CloseConnection();
            }
        }

        /// <summary>
        ///Insert  متد قسمت درج  جدول کارمندان
        /// </summary>
        public virtual bool Insert()
        {
                    try{
        SqlCommand myCommand = new SqlCommand("spPersonnelInsert", SqlClient.sqlCon);
        myCommand.CommandType = CommandType.StoredProcedure;
        // The Image parameter takes the byte array as it is. Insert never loads a picture itself,
        // so the caller must set Picture beforehand if one is wanted.
        myCommand.Parameters.Add("@Picture", SqlDbType.Image).Value = _Picture;
        // The personnel number is stored as text but sent as BigInt, so it must hold only digits;
        // the conversion happens when the command runs.
        myCommand.Parameters.Add("@PersonnelNumber", SqlDbType.BigInt, 8).Value = _PersonnelNumber;
        myCommand.Parameters.Add("@Name", SqlDbType.NVarChar, 50).Value = _Name;
        myCommand.Parameters.Add("@LastName", SqlDbType.NVarChar, 50).Value = _LastName;
        myCommand.Parameters.Add("@IdentificationNumber", SqlDbType.NVarChar, 15).Value = _IdentificationNumber;
        myCommand.Parameters.Add("@FatherName", SqlDbType.NVarChar, 15).Value = _FatherName;
        // Dates and the Int-typed text fields pass through Methods.setValue with a null second
        // argument before binding, while the NVarChar fields are bound directly.
        myCommand.Parameters.Add("@BirthDate", SqlDbType.DateTime, 8).Value = Methods.setValue(_BirthDate, null);
        myCommand.Parameters.Add("@BirthPlace", SqlDbType.Int, 4).Value = Methods.setValue(_BirthPlace, null);
        myCommand.Parameters.Add("@BirthDepartment", SqlDbType.NVarChar, 50).Value = _BirthDepartment;
        myCommand.Parameters.Add("@IssuePlace", SqlDbType.Int, 4).Value = Methods.setValue(_IssuePlace, null);
        myCommand.Parameters.Add("@IssueDate", SqlDbType.DateTime, 8).Value = Methods.setValue(_IssueDate, null);
        myCommand.Parameters.Add("@NationalNumber", SqlDbType.NVarChar, 10).Value = _NationalNumber;
        myCommand.Parameters.Add("@Sex", SqlDbType.Int, 4).Value = Methods.setValue(_Sex, null);
        myCommand.Parameters.Add("@Religion", SqlDbType.Int, 4).Value = Methods.setValue(_Religion, null);
        myCommand.Parameters.Add("@Nationality", SqlDbType.Int, 4).Value = Methods.setValue(_Nationality, null);
        myCommand.Parameters.Add("@Marriage", SqlDbType.Int, 4).Value = Methods.setValue(_Marriage, null);
        myCommand.Parameters.Add("@MarriageDate", SqlDbType.DateTime, 8).Value = Methods.setValue(_MarriageDate, null);
        // The row count from ExecuteNonQuery is ignored, so true means only that no SqlException
        // was thrown.
        myCommand.ExecuteNonQuery();
         // Clears the criteria after a successful call, so a later Update or Delete cannot
         // silently reuse an old Id.
         EditId[0]="";
         return true;
        }
        catch (SqlException SqlExp)
        {   SqlClient.ExceptionMessage(SqlExp.Number,new byte[]{});
         // Unlike the Fetch methods, this passes an empty byte array to ExceptionMessage instead
         // of the error's state byte.
         return false;
        }
        }

        /// <summary>
        ///Update  متد قسمت تغییر  جدول کارمندان
        /// </summary>
        public virtual bool Update()
        {
                    try{
        // Takes the same parameter list as Insert plus @Criteria, so a new field must be added to
        // both methods.
        SqlCommand myCommand = new SqlCommand("spPersonnelUpdate", SqlClient.sqlCon);
        myCommand.CommandType = CommandType.StoredProcedure;
        myCommand.Parameters.Add("@Picture", SqlDbType.Image).Value = _Picture;
        myCommand.Parameters.Add("@PersonnelNumber", SqlDbType.BigInt, 8).Value = _PersonnelNumber;
        myCommand.Parameters.Add("@Name", SqlDbType.NVarChar, 50).Value = _Name;
        myCommand.Parameters.Add("@LastName", SqlDbType.NVarChar, 50).Value = _LastName;
        myCommand.Parameters.Add("@IdentificationNumber", SqlDbType.NVarChar, 15).Value = _IdentificationNumber;
        myCommand.Parameters.Add("@FatherName", SqlDbType.NVarChar, 15).Value = _FatherName;
        myCommand.Parameters.Add("@BirthDate", SqlDbType.DateTime, 8).Value = Methods.setValue(_BirthDate, null);
        myCommand.Parameters.Add("@BirthPlace", SqlDbType.Int, 4).Value = Methods.setValue(_BirthPlace, null);
        myCommand.Parameters.Add("@BirthDepartment", SqlDbType.NVarChar, 50).Value = _BirthDepartment;
        myCommand.Parameters.Add("@IssuePlace", SqlDbType.Int, 4).Value = Methods.setValue(_IssuePlace, null);
        myCommand.Parameters.Add("@IssueDate", SqlDbType.DateTime, 8).Value = Methods.setValue(_IssueDate, null);
        myCommand.Parameters.Add("@NationalNumber", SqlDbType.NVarChar, 10).Value = _NationalNumber;
        myCommand.Parameters.Add("@Sex", SqlDbType.Int, 4).Value = Methods.setValue(_Sex, null);
        myCommand.Parameters.Add("@Religion", SqlDbType.Int, 4).Value = Methods.setValue(_Religion, null);
        myCommand.Parameters.Add("@Nationality", SqlDbType.Int, 4).Value = Methods.setValue(_Nationality, null);
        myCommand.Parameters.Add("@Marriage", SqlDbType.Int, 4).Value = Methods.setValue(_Marriage, null);
        myCommand.Parameters.Add("@MarriageDate", SqlDbType.DateTime, 8).Value = Methods.setValue(_MarriageDate, null);
        // The row to change is chosen by EditId[0], not by _Id. The caller must first set it to a
        // value that converts to Int, because Insert and Update leave it as "".
        myCommand.Parameters.Add("@Criteria",SqlDbType.Int ,4).Value =EditId[0];
        myCommand.ExecuteNonQuery();
         EditId[0]="";
         return true;
        }
        catch (SqlException SqlExp)
        {   SqlClient.ExceptionMessage(SqlExp.Number,new byte[]{});
         // EditId[0] keeps its value on failure, so a retry still targets the same row.
         return false;
        }
        }

        /// <summary>
        ///Delete  متد قسمت حذف  جدول کارمندان
        /// </summary>
        public virtual bool Delete()
        {
            // Uses PersonnelManagementDatabase.ConnectionString instead of the shared sqlCon, and
            // sends the table name to the generic spDelete as @TableName. EditId is passed by ref,
            // so the helper can replace the array.
            return SqlClient.deleteMethod(PersonnelManagementDatabase.ConnectionString, "spDelete", new string[2] { "@TableName", "@Criteria" },
                                                      new object[2] { "tblPersonnel", EditId[0] },ref EditId);
        }
    #endregion

    /// <summary>
    /// Leaves every field at its default; each Fetch creates its result objects with it.
    /// </summary>
    public CPersonnel()
    {
    }
    /// <summary>
    /// A one-slot array that holds the criteria for Update and Delete. It starts as "" and is
    /// passed by ref to SqlClient.deleteMethod.
    /// </summary>
    public Object[] EditId = new Object[1] { "" };
    }
}
