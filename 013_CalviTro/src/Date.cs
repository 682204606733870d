/*
 * Turns the text of date fields into DateTime values and back, reading and writing
 * Persian-calendar yyyy/mm/dd text when the thread culture is right-to-left and using the
 * culture's own format otherwise. The parsing methods share one pattern. A blank field gives
 * DateTime.MinValue.Date with nothing else set. Text without '/', a year outside 1754..9998, or
 * any exception also gives DateTime.MinValue.Date, but first sets msgDate on the ErrorProvider and
 * sets the shared Methods.IsEmpty flag. The formatting methods map DateTime.MinValue back to an
 * empty string, so that sentinel round-trips to a blank field.
 */
using System;
using FarsiLibrary.Utils;
using FarsiLibrary.Win.Controls;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace CalviTro
{
    public class Date
    {
        /// <summary>
        /// Holds the localized strings embedded in this assembly; every error path below reads its
        /// msgDate entry.
        /// </summary>
        public static ResourceManager rm = new ResourceManager("CalviTro.Properties.CalviTro", Assembly.GetExecutingAssembly());
        public static DateTime defaultDate;
        /// <summary>
        /// Returns the first day of the following Persian month as a Gregorian date with no time
        /// part. It reads the year and month by position from PersianDate's text. For
        /// DateTime.MinValue that text is empty and Substring throws.
        /// </summary>
        public static DateTime AddMonth(DateTime date)
        {
            var mydate = PersianDate(date);

            var year = Convert.ToInt32(mydate.Substring(0, 4));
            var month = Convert.ToInt32(mydate.Substring(5, 2));
            var day = Convert.ToInt32(mydate.Substring(8, 2));
            
            // Month 12 rolls into the next year, so 1402/12/20 gives 1403/01/01, while 1402/07/15
            // gives 1402/08/01 with the month padded to two digits.
            if (month == 12)
                mydate = (year + 1) + "/01/01";
            else
                mydate = year + "/" + (month + 1).ToString().PadLeft(2, '0') + "/01";
            
            date = PersianDateConverter.ToGregorianDateTime(mydate).Date;
            return date;

        }
        /// <summary>
        /// Returns false for digits, '/' and backspace (code 8) and true for anything else, so a
        /// true result marks a character that does not belong in a typed date.
        /// </summary>
        public static bool checkDate(char chr)
        {
            if ((chr >= '0' && chr <= '9') || chr == '/' || chr == (char)8)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Parses the picker's text without changing it. Each year test converts the text again,
        /// and any conversion exception goes to the catch, which reports the same error as an
        /// out-of-range year.
        /// </summary>
        public static DateTime selectedDate(FADatePicker date, ErrorProvider errProvider)
        {
            try
            {
                // Blank is not an error here: neither the ErrorProvider nor Methods.IsEmpty is
                // touched.
                if (date.Text != "")
                {
                    if (date.Text.Contains("/"))
                    {
                        // Right-to-left cultures read the text as a Persian date and keep only its
                        // date part. Other cultures use Convert.ToDateTime with the current
                        // culture's format, and that branch returns any typed time part unchanged.
                        if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                        {
                            // Both bounds are exclusive, so year 1753 is rejected and 1754 is
                            // accepted.
                            if (PersianDateConverter.ToGregorianDateTime(date.Text).Year > 1753 &&
                                 PersianDateConverter.ToGregorianDateTime(date.Text).Year < 9999)
                                return PersianDateConverter.ToGregorianDateTime(date.Text).Date;
                            else
                            {
                                // This return value equals the blank-field result, so callers can
                                // tell this failure apart only through the error shown or
                                // Methods.IsEmpty.
                                errProvider.SetError(date, rm.GetString("msgDate"));
                                Methods.IsEmpty = true;
                                return DateTime.MinValue.Date;
                            }
                        }
                        else
                            if (Convert.ToDateTime(date.Text).Year > 1753 &&
                                Convert.ToDateTime(date.Text).Year < 9999)
                                return Convert.ToDateTime(date.Text);
                            else
                            {
                                errProvider.SetError(date, rm.GetString("msgDate"));
                                Methods.IsEmpty = true;
                                return DateTime.MinValue.Date;
                            }
                    }
                    else
                    {
                        errProvider.SetError(date, rm.GetString("msgDate"));
                        Methods.IsEmpty = true;
                        return DateTime.MinValue.Date;
                    }
                }
                else
                    return DateTime.MinValue.Date;
            }
            catch
            {
                errProvider.SetError(date, rm.GetString("msgDate"));
                Methods.IsEmpty = true;
                return DateTime.MinValue.Date;
            }
        }

        /// <summary>
        /// Works like selectedDate, except that in a right-to-left culture it sets the day to 01
        /// and writes that text back into the picker before converting, so the control shows the
        /// new day afterwards.
        /// </summary>
        public static DateTime firstOfMonth(FADatePicker date, ErrorProvider errProvider)
        {
            try
            {
                if (date.Text != "")
                {
                    if (date.Text.Contains("/"))
                    {
                        if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                        {
                            if (PersianDateConverter.ToGregorianDateTime(date.Text).Year > 1753 &&
                                 PersianDateConverter.ToGregorianDateTime(date.Text).Year < 9999)
                            {
                                // Keeps the first eight characters (year, month and both
                                // separators in zero-padded form) and appends 01, so 1402/07/15
                                // becomes 1402/07/01.
                                date.Text = date.Text.Substring(0, 8) + "01";
                                return PersianDateConverter.ToGregorianDateTime(date.Text).Date;
                            }
                            else
                            {
                                errProvider.SetError(date, rm.GetString("msgDate"));
                                Methods.IsEmpty = true;
                                return DateTime.MinValue.Date;
                            }
                        }
                        else
                            if (Convert.ToDateTime(date.Text).Year > 1753 &&
                                Convert.ToDateTime(date.Text).Year < 9999)
                            {
                                return Convert.ToDateTime(date.Text);
                            }
                            else
                            {
                                errProvider.SetError(date, rm.GetString("msgDate"));
                                Methods.IsEmpty = true;
                                return DateTime.MinValue.Date;
                            }
                    }
                    else
                    {
                        errProvider.SetError(date, rm.GetString("msgDate"));
                        Methods.IsEmpty = true;
                        return DateTime.MinValue.Date;
                    }
                }
                else
                    return DateTime.MinValue.Date;
            }
            catch
            {
                errProvider.SetError(date, rm.GetString("msgDate"));
                Methods.IsEmpty = true;
                return DateTime.MinValue.Date;
            }
        }
        /// <summary>
        /// Grid-value version of firstOfMonth: errors are attached to the grid, and the day is
        /// replaced only in the local string, so nothing on screen changes.
        /// </summary>
        public static DateTime firstOfMonth(string date, Janus.Windows.GridEX.GridEX grid, ErrorProvider errProvider)
        {
            try
            {
                if (date != "")
                {
                    if (date.Contains("/"))
                    {
                        if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                        {
                            if (PersianDateConverter.ToGregorianDateTime(date).Year > 1753 &&
                                 PersianDateConverter.ToGregorianDateTime(date).Year < 9999)
                            {
                                date = date.Substring(0, 8) + "01";
                                return PersianDateConverter.ToGregorianDateTime(date).Date;
                            }
                            else
                            {
                                errProvider.SetError(grid, rm.GetString("msgDate"));
                                Methods.IsEmpty = true;
                                return DateTime.MinValue.Date;
                            }
                        }
                        else
                            if (Convert.ToDateTime(date).Year > 1753 &&
                                Convert.ToDateTime(date).Year < 9999)
                                return Convert.ToDateTime(date);
                            else
                            {
                                errProvider.SetError(grid, rm.GetString("msgDate"));
                                Methods.IsEmpty = true;
                                return DateTime.MinValue.Date;
                            }
                    }
                    else
                    {
                        errProvider.SetError(grid, rm.GetString("msgDate"));
                        Methods.IsEmpty = true;
                        return DateTime.MinValue.Date;
                    }
                }
                else
                    return DateTime.MinValue.Date;
            }
            catch
            {
                errProvider.SetError(grid, rm.GetString("msgDate"));
                Methods.IsEmpty = true;
                return DateTime.MinValue.Date;
            }
        }

        /// <summary>
        /// Uses the current culture's short date pattern; the DateTime.MinValue sentinel gives an
        /// empty string.
        /// </summary>
        public static string DefaultDate(DateTime Date)
        {
            if (Date != DateTime.MinValue)
                return Date.ToShortDateString();
            else
                return "";
        }

        /// <summary>
        /// Pads month and day to two digits but not the year, so a Persian date of year 1402, month
        /// 7, day 5 becomes 1402/07/05.
        /// </summary>
        public static string PersianDate(DateTime Date)
        {
            if (Date != DateTime.MinValue)
                return PersianDateConverter.ToPersianDate(Date).Year + "/" +
                       PersianDateConverter.ToPersianDate(Date).Month.ToString().PadLeft(2, '0') + "/" +
                       PersianDateConverter.ToPersianDate(Date).Day.ToString().PadLeft(2, '0');
            else
                return "";
        }

        /// <summary>
        /// Returns the library's localized name of the Persian month, or an empty string for the
        /// sentinel.
        /// </summary>
        public static string PersianMonth(DateTime date)
        {
            if (date != DateTime.MinValue)
            {
                var persianDate = new PersianDate(date);
                return persianDate.LocalizedMonthName;
            }
            else
                return "";
        }
    }
}
