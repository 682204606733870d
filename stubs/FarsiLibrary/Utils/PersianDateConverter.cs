// Stand-in for FarsiLibrary.Utils.PersianDateConverter: converts between Gregorian DateTime values
// and Persian dates with System.Globalization.PersianCalendar.
using System;

namespace FarsiLibrary.Utils
{
    public static class PersianDateConverter
    {
        public static PersianDate ToPersianDate(DateTime date)
        {
            return new PersianDate(date);
        }

        public static DateTime ToGregorianDateTime(PersianDate date)
        {
            return date.ToDateTime();
        }

        /// <summary>
        /// Reads a Persian "yyyy/MM/dd" text. Throws FormatException for other text and
        /// ArgumentOutOfRangeException for a day the Persian calendar does not have.
        /// </summary>
        public static DateTime ToGregorianDateTime(string date)
        {
            return new PersianDate(date).ToDateTime();
        }
    }
}
