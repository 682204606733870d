/*
 * Converts between minute counts and "DD:HHH:MM" strings whose first field counts working days,
 * with the length of one working day given as "HH:MM".
 */
using System;

namespace CalviTro
{
    public class Time
    {
        /// <summary>
        /// Reads Time as "DD:HHH:MM", with the first field counted in working days. Example: daily
        /// "08:00" is 480, and "01:002:30" gives 480 + 2*60 + 30 = 630. Empty Time returns 0.
        /// </summary>
        public static int TimeToMin(string Time, string DailyWorkTimes)
        {
            if (Time != "")
            {
                short day, hour, minute;
                short DHour, DMiniutes;
                // DailyWorkTimes is read at fixed positions, so it must be laid out exactly as
                // "HH:MM".
                DHour = Convert.ToInt16(DailyWorkTimes.Substring(0, 2));
                DMiniutes = Convert.ToInt16(DailyWorkTimes.Substring(3, 2));
                day = Convert.ToInt16(Time.Substring(0, 2));
                hour = Convert.ToInt16(Time.Substring(3, 3));
                minute = Convert.ToInt16(Time.Substring(7, 2));
                return day * (DHour * 60 + DMiniutes) + hour * 60 + minute;
            }
            else return 0;
        }


        /// <summary>
        /// Inverse of TimeToMin: with "08:00", 630 gives Day 630/480 = 1, Hour (630-480)/60 = 2 and
        /// Minutes 150-120 = 30, so "01:002:30"; an empty day length puts all time into hours, so
        /// 630 becomes "00:010:30".
        /// </summary>
        public static string MinToTime(int Min, string DailyWorkTimes)
        {
            int Day, Hour, Minutes;
            int DHour, DMiniutes;

            if (DailyWorkTimes != "")
            {
                DHour = Convert.ToInt16(DailyWorkTimes.Substring(0, 2));
                DMiniutes = Convert.ToInt16(DailyWorkTimes.Substring(3, 2));
                Day = Min / (DHour * 60 + DMiniutes);
            }
            else
            {
                DHour = 0; DMiniutes = 0; Day = 0;
            }
            Hour = (Min - Day * (DHour * 60 + DMiniutes)) / 60;
            Minutes = Min - Day * (DHour * 60 + DMiniutes) - Hour * 60;

            return (Day.ToString().PadLeft(2, '0')) + ":" +
 (Hour.ToString().PadLeft(3, '0')) + ":" +
 (Minutes.ToString().PadLeft(2, '0'));

        }
    }
}
