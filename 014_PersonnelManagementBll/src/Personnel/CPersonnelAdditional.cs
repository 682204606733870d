/*
 * Holds one person's supplementary profile (appearance, clothing sizes, military service,
 * privileges, introducer, guarantee and document numbers) and moves it to and from the database.
 * Fetch reads tblPersonnelAdditional rows for a PersonnelId straight into the private fields of
 * new objects. Insert, Update and Delete are virtual and take the person from EditId[0]: Insert
 * sends it as @PersonnelId, while Update and Delete send it as @Criteria. Insert and Update build
 * each stored-procedure parameter by hand with an explicit SQL type. They open the connection only
 * once the command is ready, close it in finally, and clear EditId[0] after success.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using BaseTools = SylaDor;
using BaseInformationManagementBll;
namespace PersonnelManagementBll.Personnel
{
    /// <summary>
    /// خصوصیات مکمل پرسنل
    /// </summary>
    public class CPersonnelAdditional
    {

         public object[] EditId = new object[1]{""};//شماره پرسنلي
         /// <summary>
         /// The data methods key rows by EditId[0]; this field is reached only through its
         /// property.
         /// </summary>
         private string _PersonnelId;//شماره پرسنلي
         /// <summary>
         /// Although declared as strings, the colour, physical, size, bodily and military fields
         /// are all sent as Int parameters through setValue. They are text in the object but whole
         /// numbers in the database.
         /// </summary>
         private string _HairColor;//رنگ مو
         private string _EyeColor;//رنگ چشم
         private string _SkinColor;//رنگ پوست
         private string _Physical;//توان بدني 
         private string _ShoeSize;//اندازه کفش
         private string _ClothingSize;//اندازه لباس
         private string _TrousersSize;//اندازه شلوار
         private string _Bodily;//علائم بدني 
         private string _Military;//وضعيت نظام وظيفه
         private string _MilitaryPlace;//محل خدمت 
         private string _MilitaryDuration;//مدت خدمت 
         /// <summary>
         /// _Prerogative and _PrerogativeRelation go as Int with null as setValue's second
         /// argument. _PrerogativePercent also goes as Int, but with 0 as that argument.
         /// _PrerogativeDuration is sent as NVarChar text without setValue.
         /// </summary>
         private string _Prerogative;//امتيازات
         private string _PrerogativeDuration;//مدت امتيازات
         private string _PrerogativePercent;//درصد امتيازات
         private string _PrerogativeRelation;//نسبت 
         private string _IntroductionName;//نام معرف
         private string _IntroductionLastName;//نام خانوادگی معرف
         /// <summary>
         /// Among the guarantee fields, birth place, issue place and _Guarantee go as Int,
         /// _GuaranteeValue as Decimal, and _GuaranteeDate as DateTime. The names, job, address,
         /// phone and number go as NVarChar text without setValue.
         /// </summary>
         private string _GuaranteeName;//نام گرنت
         private string _GuaranteeLastName;//نام خانوادگی گرنت
         private string _GuaranteeIdentificationNumber;//شماره شناسنامه گرنت
         private string _GuaranteeBirthPlace;//محل تولد گرنت
         private string _GuaranteeIssuePlace;//محل صدور گرنت
         private string _GuaranteeJob;//شغل گرنت
         private string _GuaranteeAddress;//نشانی گرنت
         private string _GuaranteePhone;//تلفن گرنت
         private string _GuaranteeNumber;//شماره سند گرنت
         /// <summary>
         /// The only non-string field. Its default is DateTime.MinValue, and it stays so unless set
         /// through the property or read from a non-NULL column by Fetch.
         /// </summary>
         private DateTime _GuaranteeDate;//تاریخ سرسید گرنت
         private string _Guarantee;//شناسه گرنت
         private string _GuaranteeValue;//ارزش گرنت
         private string _WorkCondition;//وضعيت محل کار 
         private string _Machine;//دستگاه 
         private string _Membership;//عضويت در شرکت سهامي
         /// <summary>
         /// _Weight is sent as Float and _Tall as Int, each with 0 rather than null as setValue's
         /// second argument.
         /// </summary>
         private string _Weight;//وزن 
         private string _Tall;//قد 
	     private string _DrivingCertificateNo;//شماره گواهینامه رانندگی
	     private string _PassPortNumber;//شماره گذرنامه
         /// <summary>
         /// Sent as an Int parameter, like the other lookup-style fields.
         /// </summary>
         private string _Language;//زبان
 
         #region getter and setter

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

         public string HairColor
         {
              get
              {
                  return _HairColor;
              }
              set
              {
                  _HairColor=value;
              }
         }

         public string EyeColor
         {
              get
              {
                  return _EyeColor;
              }
              set
              {
                  _EyeColor=value;
              }
         }

         public string SkinColor
         {
              get
              {
                  return _SkinColor;
              }
              set
              {
                  _SkinColor=value;
              }
         }

         public string Physical
         {
              get
              {
                  return _Physical;
              }
              set
              {
                  _Physical=value;
              }
         }

         public string ShoeSize
         {
              get
              {
                  return _ShoeSize;
              }
              set
              {
                  _ShoeSize=value;
              }
         }

         public string ClothingSize
         {
              get
              {
                  return _ClothingSize;
              }
              set
              {
                  _ClothingSize=value;
              }
         }

         public string TrousersSize
         {
              get
              {
                  return _TrousersSize;
              }
              set
              {
                  _TrousersSize=value;
              }
         }

         public string Bodily
         {
              get
              {
                  return _Bodily;
              }
              set
              {
                  _Bodily=value;
              }
         }

         public string Military
         {
              get
              {
                  return _Military;
              }
              set
              {
                  _Military=value;
              }
         }

         public string MilitaryPlace
         {
              get
              {
                  return _MilitaryPlace;
              }
              set
              {
                  _MilitaryPlace=value;
              }
         }

         public string MilitaryDuration
         {
              get
              {
                  return _MilitaryDuration;
              }
              set
              {
                  _MilitaryDuration=value;
              }
         }

         public string Prerogative
         {
              get
              {
                  return _Prerogative;
              }
              set
              {
                  _Prerogative=value;
              }
         }

         public string PrerogativeDuration
         {
              get
              {
                  return _PrerogativeDuration;
              }
              set
              {
                  _PrerogativeDuration=value;
              }
         }

         public string PrerogativePercent
         {
              get
              {
                  return _PrerogativePercent;
              }
              set
              {
                  _PrerogativePercent=value;
              }
         }

         public string PrerogativeRelation
         {
              get
              {
                  return _PrerogativeRelation;
              }
              set
              {
                  _PrerogativeRelation=value;
              }
         }

         public string IntroductionName
         {
              get
              {
                  return _IntroductionName;
              }
              set
              {
                  _IntroductionName=value;
              }
         }

         public string IntroductionLastName
         {
              get
              {
                  return _IntroductionLastName;
              }
              set
              {
                  _IntroductionLastName=value;
              }
         }

         public string GuaranteeName
         {
              get
              {
                  return _GuaranteeName;
              }
              set
              {
                  _GuaranteeName=value;
              }
         }

         public string GuaranteeLastName
         {
              get
              {
                  return _GuaranteeLastName;
              }
              set
              {
                  _GuaranteeLastName=value;
              }
         }

         public string GuaranteeIdentificationNumber
         {
              get
              {
                  return _GuaranteeIdentificationNumber;
              }
              set
              {
                  _GuaranteeIdentificationNumber=value;
              }
         }

         public string GuaranteeBirthPlace
         {
              get
              {
                  return _GuaranteeBirthPlace;
              }
              set
              {
                  _GuaranteeBirthPlace=value;
              }
         }

         public string GuaranteeIssuePlace
         {
              get
              {
                  return _GuaranteeIssuePlace;
              }
              set
              {
                  _GuaranteeIssuePlace=value;
              }
         }

         public string GuaranteeJob
         {
              get
              {
                  return _GuaranteeJob;
              }
              set
              {
                  _GuaranteeJob=value;
              }
         }

         public string GuaranteeAddress
         {
              get
              {
                  return _GuaranteeAddress;
              }
              set
              {
                  _GuaranteeAddress=value;
              }
         }

         public string GuaranteePhone
         {
              get
              {
                  return _GuaranteePhone;
              }
              set
              {
                  _GuaranteePhone=value;
              }
         }

         public string GuaranteeNumber
         {
              get
              {
                  return _GuaranteeNumber;
              }
              set
              {
                  _GuaranteeNumber=value;
              }
         }

         /// <summary>
         /// Unlike every other property here, this one carries a DateTime, so an unset value reads
         /// back as DateTime.MinValue rather than null.
         /// </summary>
         public DateTime GuaranteeDate
         {
              get
              {
                  return _GuaranteeDate;
              }
              set
              {
                  _GuaranteeDate=value;
              }
         }

         public string Guarantee
         {
              get
              {
                  return _Guarantee;
              }
              set
              {
                  _Guarantee=value;
              }
         }

         public string GuaranteeValue
         {
              get
              {
                  return _GuaranteeValue;
              }
              set
              {
                  _GuaranteeValue=value;
              }
         }

         public string WorkCondition
         {
              get
              {
                  return _WorkCondition;
              }
              set
              {
                  _WorkCondition=value;
              }
         }

         public string Machine
         {
              get
              {
                  return _Machine;
              }
              set
              {
                  _Machine=value;
              }
         }

         public string Membership
         {
              get
              {
                  return _Membership;
              }
              set
              {
                  _Membership=value;
              }
         }

         public string Weight
         {
              get
              {
                  return _Weight;
              }
              set
              {
                  _Weight=value;
              }
         }

         public string Tall
         {
              get
              {
                  return _Tall;
              }
              set
              {
                  _Tall=value;
              }
         }

         public string DrivingCertificateNo
         {
              get
              {
                  return _DrivingCertificateNo;
              }
              set
              {
                  _DrivingCertificateNo=value;
              }
         }

         public string PassPortNumber
         {
              get
              {
                  return _PassPortNumber;
              }
              set
              {
                  _PassPortNumber=value;
              }
         }
        public string Language
        {
            get
            {
                return _Language;
            }
            set
            {
                _Language = value;
            }
        }
                
        #endregion

        #region Fetch

        /// <summary>
        /// Selects all columns of tblPersonnelAdditional for one PersonnelId on the shared sqlCon,
        /// which this method does not open or close, and builds one object per row. No rows gives
        /// an empty collection. A SqlException is passed to ExceptionMessage with its number and
        /// state, and the method returns null. Any other exception leaves the method unhandled.
        /// </summary>
        public CCollection Fetch(string PersonnelId)
        {

            try
            {
                SqlCommand cmd = new SqlCommand(" Select * From tblPersonnelAdditional Where PersonnelId=@PersonnelId",BaseTools.SqlClient.sqlCon);
                cmd.Parameters.AddWithValue("@PersonnelId", PersonnelId);

                SqlDataReader dr = cmd.ExecuteReader();

                CCollection List = new CCollection();
                while (dr.Read())
                {
                    // Each row gets a fresh object; the object Fetch was called on is not filled.
                    CPersonnelAdditional obj = new CPersonnelAdditional();
                    // ToString turns a DBNull column into an empty string. A string field that is
                    // NULL in the table therefore comes back as "" and is later sent to setValue
                    // as "".
                    obj._HairColor = dr["HairColor"].ToString();
                    obj._EyeColor = dr["EyeColor"].ToString();
                    obj._SkinColor = dr["SkinColor"].ToString();
                    obj._Physical = dr["Physical"].ToString();
                    obj._ShoeSize = dr["ShoeSize"].ToString();
                    obj._ClothingSize = dr["ClothingSize"].ToString();
                    obj._TrousersSize = dr["TrousersSize"].ToString();
                    obj._Bodily = dr["Bodily"].ToString();
                    obj._Military = dr["Military"].ToString();
                    obj._MilitaryPlace = dr["MilitaryPlace"].ToString();
                    obj._MilitaryDuration = dr["MilitaryDuration"].ToString();
                    obj._Prerogative = dr["Prerogative"].ToString();
                    obj._PrerogativeDuration = dr["PrerogativeDuration"].ToString();
                    obj._PrerogativePercent = dr["PrerogativePercent"].ToString();
                    obj._PrerogativeRelation = dr["PrerogativeRelation"].ToString();
                    obj._IntroductionName = dr["IntroductionName"].ToString();
                    obj._IntroductionLastName = dr["IntroductionLastName"].ToString();
                    obj._GuaranteeName = dr["GuaranteeName"].ToString();
                    obj._GuaranteeLastName = dr["GuaranteeLastName"].ToString();
                    obj._GuaranteeIdentificationNumber = dr["GuaranteeIdentificationNumber"].ToString();
                    obj._GuaranteeBirthPlace = dr["GuaranteeBirthPlace"].ToString();
                    obj._GuaranteeIssuePlace = dr["GuaranteeIssuePlace"].ToString();
                    obj._GuaranteeJob = dr["GuaranteeJob"].ToString();
                    obj._GuaranteeAddress = dr["GuaranteeAddress"].ToString();
                    obj._GuaranteePhone = dr["GuaranteePhone"].ToString();
                    obj._GuaranteeNumber = dr["GuaranteeNumber"].ToString();
                    // Convert.ToDateTime throws InvalidCastException on DBNull, and that is not a
                    // SqlException, so without this check one row lacking a date would abort the
                    // whole fetch. When the column is NULL the field keeps DateTime.MinValue.
                    if(!(dr["GuaranteeDate"] is DBNull))
                        obj._GuaranteeDate = System.Convert.ToDateTime(dr["GuaranteeDate"]);
                    obj._Guarantee = dr["Guarantee"].ToString();
                    obj._GuaranteeValue = dr["GuaranteeValue"].ToString();
                    obj._WorkCondition = dr["WorkCondition"].ToString();
                    obj._Machine = dr["Machine"].ToString();
                    obj._Membership = dr["Membership"].ToString();
                    obj._Weight = dr["Weight"].ToString();
                    obj._Tall = dr["Tall"].ToString();
                    obj._DrivingCertificateNo = dr["DrivingCertificateNo"].ToString();
                    obj._PassPortNumber = dr["PassPortNumber"].ToString();
                    obj._Language = dr["Language"].ToString();

                    List.Add(obj);

                }

                // Closing the reader before returning frees the shared connection for the next
                // command run on it.
                dr.Close();

                return List;


            }
            catch (SqlException ex)
            {
                BaseTools.SqlClient.ExceptionMessage(ex.Number,new byte[1] { ex.State });
                return null;
            }
        }


        #endregion

        #region Insert

        /// <summary>
        /// Creates the spPersonnelAdditionalInsert command on sqlCon and adds the parameters. Each
        /// parameter name must match the procedure's. Each declared SqlDbType decides how the
        /// string in the field is sent.
        /// </summary>
        public virtual bool Insert()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("spPersonnelAdditionalInsert", BaseTools.SqlClient.sqlCon);

                cmd.CommandType = CommandType.StoredProcedure;

                // The person's number comes from EditId[0], not from _PersonnelId, so the caller
                // stores it there before calling Insert.
                cmd.Parameters.Add("@PersonnelId", System.Data.SqlDbType.BigInt, 8).Value = EditId[0];
                // setValue receives null as its second argument for lookup-style ids and 0 for the
                // measures PrerogativePercent, GuaranteeValue, Weight and Tall. A new column
                // should follow the pairing of the column it resembles.
                cmd.Parameters.Add("@HairColor", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_HairColor,null);
                cmd.Parameters.Add("@EyeColor", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_EyeColor,null);
                cmd.Parameters.Add("@SkinColor", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_SkinColor,null);
                cmd.Parameters.Add("@Physical", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Physical,null);
                cmd.Parameters.Add("@ShoeSize", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_ShoeSize,null);
                // Reads through the ClothingSize property, whose getter returns _ClothingSize, so
                // the value sent is the same as reading the field.
                cmd.Parameters.Add("@ClothingSize", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(ClothingSize,null);
                cmd.Parameters.Add("@TrousersSize", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_TrousersSize,null);
                cmd.Parameters.Add("@Bodily", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Bodily,null);
                cmd.Parameters.Add("@Military", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Military,null);
                // Text columns skip setValue and send the field as it stands, with the declared
                // NVarChar length: 50 here, 6 for the durations, and 15 or 100 further down.
                cmd.Parameters.Add("@MilitaryPlace",System.Data.SqlDbType.NVarChar,50).Value=_MilitaryPlace;
                cmd.Parameters.Add("@MilitaryDuration",System.Data.SqlDbType.NVarChar,6).Value=_MilitaryDuration;
                cmd.Parameters.Add("@Prerogative", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Prerogative,null);
                cmd.Parameters.Add("@PrerogativeDuration",System.Data.SqlDbType.NVarChar,6).Value=_PrerogativeDuration;
                cmd.Parameters.Add("@PrerogativePercent", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_PrerogativePercent,0);
                cmd.Parameters.Add("@PrerogativeRelation", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _PrerogativeRelation,null);
                cmd.Parameters.Add("@IntroductionName",System.Data.SqlDbType.NVarChar,50).Value=_IntroductionName;
                cmd.Parameters.Add("@IntroductionLastName",System.Data.SqlDbType.NVarChar,50).Value=_IntroductionLastName;
                cmd.Parameters.Add("@GuaranteeName",System.Data.SqlDbType.NVarChar,50).Value=_GuaranteeName;
                cmd.Parameters.Add("@GuaranteeLastName",System.Data.SqlDbType.NVarChar,50).Value=_GuaranteeLastName;
                cmd.Parameters.Add("@GuaranteeIdentificationNumber",System.Data.SqlDbType.NVarChar,15).Value=_GuaranteeIdentificationNumber;
                cmd.Parameters.Add("@GuaranteeBirthPlace", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _GuaranteeBirthPlace,null);
                cmd.Parameters.Add("@GuaranteeIssuePlace", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _GuaranteeIssuePlace,null);
                cmd.Parameters.Add("@GuaranteeJob",System.Data.SqlDbType.NVarChar,50).Value=_GuaranteeJob;
                cmd.Parameters.Add("@GuaranteeAddress",System.Data.SqlDbType.NVarChar,100).Value=_GuaranteeAddress;
                cmd.Parameters.Add("@GuaranteePhone",System.Data.SqlDbType.NVarChar,15).Value=_GuaranteePhone;
                cmd.Parameters.Add("@GuaranteeNumber",System.Data.SqlDbType.NVarChar,15).Value=_GuaranteeNumber;
                // At this point an unset date, or one fetched as NULL, is DateTime.MinValue.
                cmd.Parameters.Add("@GuaranteeDate", System.Data.SqlDbType.DateTime, 8).Value =BaseTools.Methods.setValue( _GuaranteeDate,null);
                cmd.Parameters.Add("@Guarantee", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Guarantee,null);
                cmd.Parameters.Add("@GuaranteeValue", System.Data.SqlDbType.Decimal, 9).Value = BaseTools.Methods.setValue(_GuaranteeValue, 0);
                cmd.Parameters.Add("@WorkCondition", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_WorkCondition,null);
                cmd.Parameters.Add("@Machine", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Machine,null);
                cmd.Parameters.Add("@Membership", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Membership,null);
                cmd.Parameters.Add("@Weight", System.Data.SqlDbType.Float, 8).Value =BaseTools.Methods.setValue( _Weight,0);
                cmd.Parameters.Add("@Tall", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Tall,0);
                cmd.Parameters.Add("@PassPortNumber",System.Data.SqlDbType.NVarChar,15).Value=_PassPortNumber;
                cmd.Parameters.Add("@DrivingCertificateNo",System.Data.SqlDbType.NVarChar,15).Value=_DrivingCertificateNo;
                cmd.Parameters.Add("@Language", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Language, null); 
          
                // The connection is opened only after every parameter is built and right before
                // execution. The finally block then closes it on both success and failure.
                BaseTools.SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionString);

                cmd.ExecuteNonQuery();
                // The reset happens only on success. When a SqlException occurs, EditId[0] keeps
                // the person's number, so the same object can be retried.
                EditId[0] = "";

                return true;

            }
            catch (SqlException ex)
            {
                // Unlike Fetch, which passes the exception's State, this passes an empty byte
                // array alongside the error number.
                BaseTools.SqlClient.ExceptionMessage(ex.Number,new byte[0]);

                return false;
            }

            finally
            {

                // Runs whether ExecuteNonQuery succeeded or threw.
                BaseTools.SqlClient.CloseConnection();

            }

        }

        #endregion

        #region Update

        public virtual bool Update()
        {

            try
            {

                SqlCommand cmd = new SqlCommand("spPersonnelAdditionalUpdate", BaseTools.SqlClient.sqlCon);


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@HairColor", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _HairColor,null);
                cmd.Parameters.Add("@EyeColor", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _EyeColor,null);
                cmd.Parameters.Add("@SkinColor", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_SkinColor,null);
                cmd.Parameters.Add("@Physical", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Physical,null);
                cmd.Parameters.Add("@ShoeSize", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_ShoeSize,null);
                cmd.Parameters.Add("@ClothingSize", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(ClothingSize,null);
                cmd.Parameters.Add("@TrousersSize", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _TrousersSize,null);
                cmd.Parameters.Add("@Bodily", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Bodily,null);
                cmd.Parameters.Add("@Military", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Military,null);
                cmd.Parameters.Add("@MilitaryPlace",System.Data.SqlDbType.NVarChar,50).Value=_MilitaryPlace;
                cmd.Parameters.Add("@MilitaryDuration",System.Data.SqlDbType.NVarChar,8).Value=_MilitaryDuration;
                cmd.Parameters.Add("@Prerogative", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Prerogative,null);
                cmd.Parameters.Add("@PrerogativeDuration",System.Data.SqlDbType.NVarChar,8).Value=_PrerogativeDuration;
                cmd.Parameters.Add("@PrerogativePercent", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_PrerogativePercent,0);
                cmd.Parameters.Add("@PrerogativeRelation", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_PrerogativeRelation,null);
                cmd.Parameters.Add("@IntroductionName",System.Data.SqlDbType.NVarChar,50).Value=_IntroductionName;
                cmd.Parameters.Add("@IntroductionLastName",System.Data.SqlDbType.NVarChar,50).Value=_IntroductionLastName;
                cmd.Parameters.Add("@GuaranteeName",System.Data.SqlDbType.NVarChar,50).Value=_GuaranteeName;
                cmd.Parameters.Add("@GuaranteeLastName",System.Data.SqlDbType.NVarChar,50).Value=_GuaranteeLastName;
                cmd.Parameters.Add("@GuaranteeIdentificationNumber",System.Data.SqlDbType.NVarChar,15).Value=_GuaranteeIdentificationNumber;
                cmd.Parameters.Add("@GuaranteeBirthPlace", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _GuaranteeBirthPlace,null);
                cmd.Parameters.Add("@GuaranteeIssuePlace", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_GuaranteeIssuePlace,null);
                cmd.Parameters.Add("@GuaranteeJob",System.Data.SqlDbType.NVarChar,50).Value=_GuaranteeJob;
                cmd.Parameters.Add("@GuaranteeAddress",System.Data.SqlDbType.NVarChar,100).Value=_GuaranteeAddress;
                cmd.Parameters.Add("@GuaranteePhone",System.Data.SqlDbType.NVarChar,15).Value=_GuaranteePhone;
                cmd.Parameters.Add("@GuaranteeNumber",System.Data.SqlDbType.NVarChar,15).Value=_GuaranteeNumber;
                cmd.Parameters.Add("@GuaranteeDate", System.Data.SqlDbType.DateTime, 8).Value =BaseTools.Methods.setValue( _GuaranteeDate,null);
                cmd.Parameters.Add("@Guarantee", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Guarantee,null);
                cmd.Parameters.Add("@GuaranteeValue", System.Data.SqlDbType.Decimal, 9).Value = BaseTools.Methods.setValue(_GuaranteeValue, 0);
                cmd.Parameters.Add("@WorkCondition", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _WorkCondition,null);
                cmd.Parameters.Add("@Machine", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Machine,null);
                cmd.Parameters.Add("@Membership", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Membership,null);
                cmd.Parameters.Add("@Weight", System.Data.SqlDbType.Float, 8).Value =BaseTools.Methods.setValue( _Weight,0);
                cmd.Parameters.Add("@Tall", System.Data.SqlDbType.Int, 4).Value =BaseTools.Methods.setValue( _Tall,0);
                cmd.Parameters.Add("@PassPortNumber",System.Data.SqlDbType.NVarChar,15).Value=_PassPortNumber;
                cmd.Parameters.Add("@DrivingCertificateNo",System.Data.SqlDbType.NVarChar,15).Value=_DrivingCertificateNo;
                cmd.Parameters.Add("@Language", System.Data.SqlDbType.Int, 4).Value = BaseTools.Methods.setValue(_Language, null); 
                
                // The key is taken from EditId[0] and declared here as a 4-byte Int.
                cmd.Parameters.Add("@Criteria", System.Data.SqlDbType.Int, 4).Value = EditId[0];

                BaseTools.SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionString);

                cmd.ExecuteNonQuery();
                // Cleared only after a successful update, so the next Update needs EditId[0] set
                // again.
                EditId[0] = "";

                return true;

            }
            catch (SqlException ex)
            {
                BaseTools.SqlClient.ExceptionMessage(ex.Number,new byte[0]);

                return false;
            }
            finally
            {
                BaseTools.SqlClient.CloseConnection();
            }


        }

        #endregion

        #region Delete

        public virtual bool Delete()
        {

            return BaseTools.SqlClient.deleteMethod(PersonnelManagementDatabase.ConnectionString, "spPersonnelAdditionalDelete",
                new string[] { "@Criteria" }, new object[] { EditId[0] },ref EditId);
 
            }


         #endregion
    }
}
