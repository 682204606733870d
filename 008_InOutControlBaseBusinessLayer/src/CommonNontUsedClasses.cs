/*
 * Builds one summary row per person for a shift-type report. It reads calculated items for a date
 * range from a stored procedure, accumulates totals by item code, counts shifts per working-period
 * type, and appends the row to the "ShiftType" table of ReportDataDataSet. The caller must fill
 * dsReport.tblShiftTypeData and add a "ShiftType" table with the used columns before calling,
 * because the constructor creates an empty DataSet. Row order matters: code 40 sets the rounded
 * count used by later 52 and 19 rows, and code 54 sets the off-day type used by later 55/56 rows.
 */
using System;
using System.Collections.Generic;
using InOutControl.Base.DataLayer;
using System.Data;
using DatabaseManager;
using System.Data.SqlClient;

namespace InOutControl.Base.BusinessLayer
{
    public struct StructDailyLeaveError
    {
        public int nLeaveCode;
        public DateTime dtErrorDate;
        public string strLeaveName;
        public StructDailyLeaveError(int LeaveCode, DateTime ErrorDate,string LeaveName)
        {
            nLeaveCode = LeaveCode;
            dtErrorDate = ErrorDate;
            strLeaveName = LeaveName;
        }
    }

    /// <summary>
    /// Pairs a typed report DataSet that supplies shift type names with a plain DataSet that
    /// receives the computed rows.
    /// </summary>
    public class CShiftType
    {
        DsDynamicReport dsReport;
        private DataSet dsReportData;
        public System.Data.DataSet ReportDataDataSet
        {
            get { return dsReportData; }
            set { dsReportData = value; }
        }
        /// <summary>
        /// The connection string is read from settings once, when the instance is created.
        /// </summary>
        string strConnection = Base.DataLayer.Properties.CostumSettings.ConnectionString;

        public CShiftType()
        {
            this.dsReport = new DsDynamicReport();
            this.dsReportData = new System.Data.DataSet();
        }
        public DsDynamicReport ReportDataSet
        {
            get{
                return this.dsReport;
            }
            set{
                this.dsReport = value;
            }
        }
        public void FillShiftTypeTable(int nPersonnelCode, string strStartDate ,string strEndDate)
        {
            short nCItemCode = 0;

            int nEarning = 0;
            int nOverTime = 0;
            int nPresence = 0;
            int nLackOfWork = 0;
            int nRoundedCount = 0;
            List<int> lstShifttCount = new List<int>();
            List<string> lstShifttName = new List<string>();
            
            int nWorkOnVacation = 0;
            int nNightWork = 0;
            int nAbsence = 0;
            EnumOffdayTypes enOffdayType = EnumOffdayTypes.OffDay;
            int WorkonFriDay=0, WorkonThursDay=0, WorkonHoliDay=0;
            string strPersonnelNumber = "";
            string strCardNumber = "";
            string strPersonnelName = "";
            string strWorkingPeriodTypeName = "";

            // The name and count lists stay parallel by index. IndexOf finds the first match, so a
            // duplicated type name always adds to its first slot.
            for (int i = 0; i < dsReport.tblShiftTypeData.Rows.Count; i++)
            {
                lstShifttName.Add(dsReport.tblShiftTypeData.Rows[i]["WorkingPeriodTypeName"].ToString().Trim());
                lstShifttCount.Add(0);
            }


            // Start and end dates are passed as strings, and a null becomes an empty string.
            SqlDataReader reader = SqlHelper.ExecuteReader(strConnection, CommandType.Text,
                "exec pr_BaseSelectPersonelCalculatedDataInRange;1 @PersonnelCode,@StartDate,@EndDate",
                new SqlParameter("@PersonnelCode", nPersonnelCode),
                new SqlParameter("@StartDate", (object)strStartDate ?? string.Empty),
                new SqlParameter("@EndDate", (object)strEndDate ?? string.Empty));
            while (reader.Read())
            {
                // Codes 1, 5, 13 and 31 parse their values as short, so a value above 32767 throws
                // OverflowException; the other numeric codes use int.
                nCItemCode = short.Parse(reader["CalculatedItemCode"].ToString());
                
                switch (nCItemCode)
                {
                    case 1:
                        nPresence += short.Parse(reader["CalculatedValue"].ToString());
                        break;


                    case 28:
                        strPersonnelName = reader["CalculatedValue"].ToString();
                        
                        break;

                    case 21:
                        strCardNumber = reader["CalculatedValue"].ToString();
                        break;

                    case 29:
                        strPersonnelNumber = reader["CalculatedValue"].ToString();
                        break;

                    case 5:
                        nLackOfWork += short.Parse(reader["CalculatedValue"].ToString());
                        break;

                    case 13:
                        nOverTime += short.Parse(reader["CalculatedValue"].ToString());
                        break;

                    case 31:
                        nEarning += short.Parse(reader["CalculatedValue"].ToString());
                        break;

                    case 54:
                        // Stays in effect for later rows until the next code-54 row; it starts as
                        // OffDay.
                        enOffdayType = (EnumOffdayTypes)byte.Parse(reader["CalculatedValue"].ToString());
                        break;

                    case 40:
                        // Kept across rows and read by later code-52 and code-19 rows.
                        nRoundedCount = int.Parse(reader["CalculatedValue"].ToString());
                        break;

                    case 52:
                        strWorkingPeriodTypeName = reader["CalculatedValue"].ToString().Trim();
                        if (lstShifttName.Contains(strWorkingPeriodTypeName))
                        {
                            // For example, with names ["A","B"], a code-40 row of 2 followed by a
                            // code-52 row "B" gives counts [0,2]. A name not in the list is
                            // ignored.
                            lstShifttCount[lstShifttName.IndexOf(strWorkingPeriodTypeName)] += nRoundedCount;
                        }
                        break;

                    case 47:
                    case 53:
                        nWorkOnVacation += int.Parse(reader["CalculatedValue"].ToString());
                        break;
                    case 17:
                    case 18:
                        nNightWork += int.Parse(reader["CalculatedValue"].ToString());
                        break;
                    case 19:
                        if (reader["CalculatedValue"].ToString().Trim().ToLower() == "absence")
                            nAbsence += (nRoundedCount == 0 ? 1 : nRoundedCount);
                        break;
                    case 55:
                    case 56:
                        // An off-day type of None adds nothing.
                        switch (enOffdayType)
                        {
                            case EnumOffdayTypes.Friday:
                                WorkonFriDay += int.Parse(reader["CalculatedValue"].ToString());
                                break;
                            case EnumOffdayTypes.Thursday:
                                WorkonThursDay += int.Parse(reader["CalculatedValue"].ToString());
                                break;
                            case EnumOffdayTypes.OffDay:
                                WorkonHoliDay += int.Parse(reader["CalculatedValue"].ToString());
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            reader.Close();
            // Throws NullReferenceException if the "ShiftType" table was not added to
            // ReportDataDataSet.
            DataRow drReport = dsReportData.Tables["ShiftType"].NewRow();

            drReport["PersonnelCode"] = nPersonnelCode;
            drReport["LackOfWork"] = nLackOfWork;
            drReport["OverTime"] = nOverTime;
            drReport["Presence"] = nPresence;
            drReport["PersonnelNumber"] = strPersonnelNumber;
            drReport["CardNumber"] = strCardNumber;
            drReport["Name"] = strPersonnelName;
            drReport["Earning"] = nEarning;
            drReport["WorkOnVacation"] = nWorkOnVacation;
            drReport["NightWork"] = nNightWork;
            drReport["Absence"] = nAbsence;
            drReport["WorkOnFriday"] = WorkonFriDay;
            drReport["WorkOnThursday"] = WorkonThursDay;
            drReport["WorkOnOffday"] = WorkonHoliDay;
            // Only the first four shift types are written; any later ones are dropped, and the
            // slots for missing types are left unset.
            if (lstShifttCount.Count > 0)
            {
                drReport["ShiftType1Count"] = lstShifttCount[0];
                drReport["ShiftType1Name"] = lstShifttName[0];
            }
            if (lstShifttCount.Count > 1)
            {
                drReport["ShiftType2Count"] = lstShifttCount[1];
                drReport["ShiftType2Name"] = lstShifttName[1];
            }
            if (lstShifttCount.Count > 2)
            {
                drReport["ShiftType3Count"] = lstShifttCount[2];
                drReport["ShiftType3Name"] = lstShifttName[2];
            }
            if (lstShifttCount.Count > 3)
            {
                drReport["ShiftType4Count"] = lstShifttCount[3];
                drReport["ShiftType4Name"] = lstShifttName[3];
            }

            dsReportData.Tables["ShiftType"].Rows.Add(drReport);
        }
    }
}
