/*
 * Converts between a "DD:HHH:MM" duration string and a number of minutes, where one day is a
 * working day whose length is given as "HH:MM" in DailyWorkTimes.
 */
using System;

namespace SylaDor
{
    public class Time
    {
        /// <summary>
        /// Reads day, hour and minute at fixed positions. For example, "01:002:30" with "08:00"
        /// gives 1*480 + 2*60 + 30 = 630. If either string is empty, it returns 0.
        /// </summary>
        public static int TimeToMin(string Time, string DailyWorkTimes)
        {
            if (Time != "" && DailyWorkTimes != "")
            {
                Int16 day, hour, min;
                Int16 Dhour = Convert.ToInt16(DailyWorkTimes.Substring(0, 2));
                Int16 Dmin = Convert.ToInt16(DailyWorkTimes.Substring(3, 2));
                day = Convert.ToInt16(Time.Substring(0, 2));
                hour = Convert.ToInt16(Time.Substring(3, 3));
                min = Convert.ToInt16(Time.Substring(7, 2));
                return day * (Dhour * 60 + Dmin) + hour * 60 + min;
            }
            else
                return 0;
        }
        /// <summary>
        /// Inverse of TimeToMin: 630 with "08:00" gives "01:002:30". With an empty DailyWorkTimes
        /// the day is 0 and all minutes become hours.
        /// </summary>
        public static string MinToTime(int Min, string DailyWorkTimes)
        {
            int day, hour, min;
            int Dhour, Dmin;
            if (DailyWorkTimes != "")
            {
                Dhour = Convert.ToInt16(DailyWorkTimes.Substring(0, 2));
                Dmin = Convert.ToInt16(DailyWorkTimes.Substring(3, 2));
                day = Min / (Dhour * 60 + Dmin);
            }
            else
            {
                Dhour = 0;
                Dmin = 0;
                day = 0;
            }
            hour = (Min - day * (Dhour * 60 + Dmin)) / 60;
            min = Min - day * (Dhour * 60 + Dmin) - (hour * 60);
            return day.ToString().PadLeft(2, '0') + ":" + hour.ToString().PadLeft(3, '0') + ":" + min.ToString().PadLeft(2, '0');
        }
    }
}
