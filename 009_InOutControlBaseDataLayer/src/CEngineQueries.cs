/*
 * Runs the stored procedures behind a calculation engine. It deletes the calculated duties, leaves
 * and items for one person over a date range, and it loads holiday, personnel, work-group,
 * working-period, shift, card and leave data. Every method builds typed SqlParameters and runs one
 * procedure through SqlHelper against the constructor's connection string. Failures come back as a
 * bool instead of an exception, so callers must check the return value. The ref loaders first
 * clear the caller's DataSet and then replace the reference, while one loader fills a typed table
 * in place through a table adapter. The connection string is the only shared state, so the methods
 * can be called in any order.
 */
using System;
using DatabaseManager;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using InOutControl.Base.DataLayer.DSBaseCalculationEngineTableAdapters;
namespace InOutControl.Base.DataLayer
{
    public class CEngineQueries
    {

        /// <summary>
        /// Used by every call and stored as given, so a bad value only shows up later as false
        /// results.
        /// </summary>
        private string strConnectionString;

        public CEngineQueries(string connectionstring)
        {
                strConnectionString = connectionstring;
        }

        /// <summary>
        /// Removes one person's calculated duties between dtFrom and dtTo. It returns true when the
        /// procedure runs without an exception. Any failure, whether connection, procedure or value
        /// conversion, is swallowed and reported as false. The affected row count from
        /// ExecuteNonQuery is discarded.
        /// </summary>
        public bool DeleteCalculatedDuties(int nPersonnelCode, DateTime dtFrom, DateTime dtTo)
        {
            bool bSucceeded = true;            
            try
            {
                // SmallDateTime has minute precision and covers 1900-01-01 to 2079-06-06. The time
                // of day is sent as given, whereas the leave-range loaders below send only .Date.
                SqlParameter parmFrom = new SqlParameter("@StartDate", SqlDbType.SmallDateTime);
                SqlParameter parmTo = new SqlParameter("@EndDate", SqlDbType.SmallDateTime);
                // The personnel code must fit SmallInt (-32768 to 32767), even though the method
                // takes an int.
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.SmallInt);
                parmFrom.Value = dtFrom;
                parmTo.Value = dtTo;
                parmPersCode.Value = nPersonnelCode;
                
                SqlHelper.ExecuteNonQuery(strConnectionString, CommandType.StoredProcedure, "pr_EngineDeleteCalcultedDuties", parmPersCode, parmFrom, parmTo);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Same contract and parameters as DeleteCalculatedDuties, but it targets the calculated
        /// leaves procedure.
        /// </summary>
        public bool DeleteCalculatedLeaves(int nPersonnelCode, DateTime dtFrom, DateTime dtTo)
        {
            bool bSucceeded = true;
            try
            {
                SqlParameter parmFrom = new SqlParameter("@StartDate", SqlDbType.SmallDateTime);
                SqlParameter parmTo = new SqlParameter("@EndDate", SqlDbType.SmallDateTime);                
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.SmallInt);
                parmFrom.Value = dtFrom;
                parmTo.Value = dtTo;
                parmPersCode.Value = nPersonnelCode;
                
                SqlHelper.ExecuteNonQuery(strConnectionString, CommandType.StoredProcedure, "pr_EngineDeleteCalcultedLeaves", parmPersCode, parmFrom, parmTo);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded; 
        }

        /// <summary>
        /// Deletes calculated items for one person over the range, with the same bool contract as
        /// the other delete methods.
        /// </summary>
        public bool DeleteCalculatedItems(int nPersonnelCode, DateTime dtFrom, DateTime dtTo)
        {
            bool bSucceeded = true;
            try
            {
                SqlParameter parmFrom = new SqlParameter("@StartDate", SqlDbType.SmallDateTime);
                SqlParameter parmTo = new SqlParameter("@EndDate", SqlDbType.SmallDateTime);
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.SmallInt);
                parmFrom.Value = dtFrom;
                parmTo.Value = dtTo;
                parmPersCode.Value = nPersonnelCode;
                
                // The parameter order differs from the two delete methods above. For a stored
                // procedure SqlClient binds parameters by name, so each value still reaches the
                // right procedure argument.
                SqlHelper.ExecuteNonQuery(strConnectionString, CommandType.StoredProcedure, "pr_DeleteCalculatedItems", parmFrom, parmTo, parmPersCode);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Loads holiday rows for calendarCode and dtCurrent. On success dsData refers to the
        /// DataSet SqlHelper returns, not to the one the caller passed in.
        /// </summary>
        public bool GetHolidayData(ref DataSet dsData, int calendarCode, DateTime dtCurrent)
        {
            bool bSucceeded = true;
            // The clear runs before the try, so the caller's DataSet is emptied even if the query
            // then fails. A null dsData is accepted and stays null on failure.
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {               
                // The "@CalenderCode" spelling must match the procedure's parameter name.
                SqlParameter parmCalendarCode = new SqlParameter("@CalenderCode", SqlDbType.SmallInt);
                SqlParameter parmCurrDate = new SqlParameter("@CurrentDate", SqlDbType.SmallDateTime);
                parmCalendarCode.Value = calendarCode;
                parmCurrDate.Value = dtCurrent;

                // dsData is assigned only when ExecuteDataset returns. After an exception it keeps
                // the cleared or null value from above.
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectHoliDay",  parmCalendarCode, parmCurrDate);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Runs a procedure with no parameters and follows the same clear-then-replace and bool
        /// contract as GetHolidayData.
        /// </summary>
        public bool GetPersonalEssentialData(ref DataSet dsData)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectPersonalEssentialData");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Parameterless work-group load, same clear-then-replace and bool contract.
        /// </summary>
        public bool GetEssentialWorkGroupData(ref DataSet dsData)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectWorkGroupEssentialData");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Parameterless load of work-group change rows, same contract as the other loaders.
        /// </summary>
        public bool GetWorkGroupChangeData(ref DataSet dsData)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectWorkGroupChangeData");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Loads the working-period to work-group junction rows with no filter.
        /// </summary>
        public bool GetWorkGroupWorkingPeriodJuction(ref DataSet dsData)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectWorkingPeriodGroupJunktion");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Parameterless working-period load, same contract.
        /// </summary>
        public bool GetWorkingPeriodEssentialData(ref DataSet dsData)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectWorkingPeriodEssentialData");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Loads working-period change rows with no filter. On failure the caller keeps an emptied
        /// DataSet.
        /// </summary>
        public bool GetWorkingPeriodChangeData(ref DataSet dsData)
        {
            bool bSucceeded = true;            
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectWorkingPeriodChangeData");
            }

            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Loads card change rows with no filter, same clear-then-replace contract.
        /// </summary>
        public bool GeInOutCardChange(ref DataSet dsData)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectInOutCardChangeData");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Parameterless load of carding range rows.
        /// </summary>
        public bool GetCardingRangeData(ref DataSet dsData)
        {
            bool bSucceeded = true;
            
            if (dsData!= null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectCardingRangeData");
            }

            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Loads the working-period to shift junction rows with no filter.
        /// </summary>
        public bool GetWorkingPeriodShiftJunktion(ref DataSet dsData)
        {
            bool bSucceeded = true;
            
            if (dsData!= null)
            {
                dsData.Clear();
            }
            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectWorkingPeriodShiftJunktion");
            }

            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Loads shift rows with no filter, same bool contract.
        /// </summary>
        public bool GetShiftData(ref DataSet dsData)
        {
            bool bSucceeded = true;
            
            if (dsData!= null)
            {
                dsData.Clear();
            }

            try
            {
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectShiftData");
            }
            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Loads one card's records between start and end. Unlike GetInOutDataInSpecifiedRange, the
        /// dates keep their time of day and there are no separate time-of-day bounds.
        /// </summary>
        public bool GetPersonsInOutDataInRange(ref DataSet dsData, string inOutCard, DateTime start, DateTime end)
        {
            bool bSucceeded = true;

            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                // NChar is fixed-length, so the server pads a card value shorter than 10
                // characters with spaces.
                SqlParameter parmInOutCard = new SqlParameter("@Card", SqlDbType.NChar, 10);
                SqlParameter parmStart = new SqlParameter("@StartDate", SqlDbType.SmallDateTime);
                SqlParameter parmEnd = new SqlParameter("@EndDate", SqlDbType.SmallDateTime);
                parmInOutCard.Value = inOutCard;
                parmStart.Value = start;
                parmEnd.Value = end;
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectPersonnelInOutInRange", parmInOutCard, parmStart, parmEnd);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;

        }

        /// <summary>
        /// Fills dsData.tblBaseEngineSelectInOutInRange in place, since the typed DataSet itself
        /// receives the rows, and leaves its other tables untouched. A null dsData skips the clear
        /// and then fails at Fill; that exception is caught and returned as false.
        /// </summary>
        public bool GetInOutDataInSpecifiedRange(DSBaseCalculationEngine dsData, string inOutCard, DateTime start, DateTime end, short startTime, short endTime)
        {
            bool bSucceeded = true;

            if (dsData != null)
            {
                dsData.tblBaseEngineSelectInOutInRange.Clear();
            }
            try
            {
                tblBaseEngineSelectInOutInRangeTableAdapter inOutAdapter =
                    new tblBaseEngineSelectInOutInRangeTableAdapter();
                // Gives the adapter a connection built from this class's connection string, so it
                // does not use its own default connection.
                inOutAdapter.Connection = new SqlConnection(strConnectionString);
                    // start.Date and end.Date drop the time of day, so 14:30 becomes 00:00 of the
                    // same day. The time window goes separately as the startTime and endTime
                    // shorts, whose meaning is set by the adapter's query.
                    inOutAdapter.Fill(dsData.tblBaseEngineSelectInOutInRange, inOutCard, start.Date, end.Date, startTime, endTime);
               
            }
            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;

        }
        /// <summary>
        /// Loads one card's records bounded both by date and by the fromTime/toTime values. The
        /// clear sits inside the try here, but an existing DataSet is still emptied before the
        /// query runs.
        /// </summary>
        public bool GetPersonsInOutData(ref DataSet dsData, string inOutCard, DateTime fromDate, DateTime toDate, short fromTime, short toTime)
        {
            bool bSucceeded = true;
        
            try
            {
                if (dsData!= null)
                {
                    dsData.Clear();
                }
                SqlParameter parmInOutCard = new SqlParameter("@InOutCard", SqlDbType.NChar, 10);
                SqlParameter parmStartDate = new SqlParameter("@FromDate", SqlDbType.SmallDateTime);
                SqlParameter parmEndtDate = new SqlParameter("@ToDate", SqlDbType.SmallDateTime);
                SqlParameter parmStartTime = new SqlParameter("@FromTime", SqlDbType.SmallInt);
                SqlParameter parmEndTime = new SqlParameter("@ToTime", SqlDbType.SmallInt);
                parmInOutCard.Value = inOutCard;                  
                // The dates are sent as short date strings formatted in the current culture, and
                // the value is converted to SmallDateTime when the command runs. The string
                // carries no time of day.
                parmStartDate.Value = fromDate.ToShortDateString();
                parmEndtDate.Value = toDate.ToShortDateString();
                parmStartTime.Value = fromTime;
                parmEndTime.Value = toTime;
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectPersonInOut", parmInOutCard, parmStartDate, parmEndtDate, parmStartTime, parmEndTime);
            }

            catch (Exception)
            {
                bSucceeded = false;
            }

            return bSucceeded;
        }

        /// <summary>
        /// Loads one person's daily leaves for dtCurrent, with the time part sent unchanged.
        /// </summary>
        public bool GetPersonnelDailyLeaveInDate (ref DataSet dsData, int nPersonnelCode, DateTime dtCurrent)
        {
            bool bSucceeded = true;
            if (dsData!= null)
            {
                dsData.Clear();
            }
            try
            {
                // PersonnelCode is Int here, not SmallInt as in the delete methods, so any int
                // value is accepted.
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.Int);
                SqlParameter parmCurrDate = new SqlParameter("@CurrentDate", SqlDbType.SmallDateTime);                
                parmPersCode.Value = nPersonnelCode;
                parmCurrDate.Value = dtCurrent;                
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectPerosnnelDailyLeaveInDate", parmPersCode, parmCurrDate);                
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }
        
        /// <summary>
        /// Loads one person's daily leaves between dtCurrent and dtNextDate, both trimmed to
        /// midnight.
        /// </summary>
        public bool GetPersonnelDailyLeaveInDateRanges(ref DataSet dsData, int nPersonnelCode, DateTime dtCurrent, DateTime dtNextDate)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.Int);
                SqlParameter parmStartDate = new SqlParameter("@CurrentDate", SqlDbType.SmallDateTime);
                SqlParameter parmEndDate = new SqlParameter("@NextDate", SqlDbType.SmallDateTime);
                parmPersCode.Value = nPersonnelCode;
                // .Date sets both bounds to 00:00, so for example 18:45 on one day is sent as
                // 00:00 of that day.
                parmStartDate.Value = dtCurrent.Date;
                parmEndDate.Value = dtNextDate.Date;
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_BaseEngineSelectPerosnnelDailyLeaveInDateRanges", parmPersCode, parmStartDate, parmEndDate);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Loads one person's hourly leaves for dtCurrent. Unlike the range variant, the time part
        /// is kept.
        /// </summary>
        public bool GetPersonnelHourlyLeaveInDate(ref DataSet dsData, int nPersonnelCode, DateTime dtCurrent)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.Int);
                SqlParameter parmCurrDate = new SqlParameter("@CurrentDate", SqlDbType.SmallDateTime);
                parmPersCode.Value = nPersonnelCode;
                parmCurrDate.Value = dtCurrent;
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_SelectPerosnnelHourlyLeaveInDate", parmPersCode, parmCurrDate);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Loads hourly leaves for one person between two dates, each trimmed to midnight by .Date
        /// as in the daily range loader.
        /// </summary>
        public bool GetPersonnelHourlyLeaveInDateRanges(ref DataSet dsData, int nPersonnelCode, DateTime dtCurrent, DateTime dtNextDate)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.Int);
                SqlParameter parmStartDate = new SqlParameter("@CurrentDate", SqlDbType.SmallDateTime);
                SqlParameter parmEndDate = new SqlParameter("@NextDate", SqlDbType.SmallDateTime);
                parmPersCode.Value = nPersonnelCode;
                parmStartDate.Value = dtCurrent.Date;
                parmEndDate.Value = dtNextDate.Date;
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_BaseEngineSelectPerosnnelHourlyLeaveInDateRanges", parmPersCode, parmStartDate, parmEndDate);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }

        /// <summary>
        /// Loads one person's exported permissions counted from dtYearStartDate. Only the date part
        /// is sent, and the same clear-then-replace contract applies.
        /// </summary>
        public bool GetPersonnelExportedPermissions(ref DataSet dsData, int nPersonnelCode, DateTime dtYearStartDate)
        {
            bool bSucceeded = true;
            if (dsData != null)
            {
                dsData.Clear();
            }
            try
            {                
                SqlParameter parmPersCode = new SqlParameter("@PersonnelCode", SqlDbType.Int);
                SqlParameter parmPeriodStartDate = new SqlParameter("@YearStartDate", SqlDbType.SmallDateTime);                
                parmPersCode.Value = nPersonnelCode;
                parmPeriodStartDate.Value = dtYearStartDate.Date;
                dsData = SqlHelper.ExecuteDataset(strConnectionString, CommandType.StoredProcedure, "pr_BaseEngineSelectExportedPermissionsForPersonnelFromDate", parmPersCode, parmPeriodStartDate);
            }
            catch (Exception)
            {
                bSucceeded = false;
            }
            return bSucceeded;
        }
    }
}
