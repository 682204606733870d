/*
 * Converts dates and times between compact digit strings and slash- or colon-separated forms, and
 * validates typed time and date strings. The methods share no state and rely on fixed character
 * positions. Inputs shorter than the assumed layout throw from Substring or array indexing.
 */
using System;
using FarsiLibrary.Utils;

namespace GuardAndPatrolManagement
{
    public class clsDateTime
    {
        /// <summary>
        /// Digit-only input is read from the right: the last two characters are the day, the two
        /// before are the month, and the rest (one or two digits) is the year, prefixed with "20".
        /// For example, "70512" gives "2007/05/12". Input containing a slash goes through
        /// PersianDateConverter instead.
        /// </summary>
        public DateTime changeToWithSlashDate(string dateWithoutSlash)
        {

            if (dateWithoutSlash.Contains("/") == false)
            {
                string year, month;
                string day = dateWithoutSlash.Substring(dateWithoutSlash.Length - 2, 2);
                month = dateWithoutSlash.Substring(dateWithoutSlash.Length - 4, 2);
                if (dateWithoutSlash.Length == 5)
                    year = "0" + dateWithoutSlash.Substring(0, 1);
                else
                    year = dateWithoutSlash.Substring(0, 2);
                return (DateTime.Parse("20" + year + "/" + month + "/" + day));

            }
            // The converted value is formatted as a short date and parsed back, so it depends on
            // the current culture and carries no time of day.
            return (DateTime.Parse(PersianDateConverter.ToGregorianDateTime(dateWithoutSlash).ToShortDateString()));

        }

        /// <summary>
        /// Expects yyyy/MM/dd with a four-digit year. For example, "1387/05/12" yields "870512",
        /// dropping the first two year digits.
        /// </summary>
        public string changeTowithoutSlashDate(string withSlash)
        {

            string dateWithoutSlash = withSlash.Substring(2, 2) + withSlash.Substring(5, 2) + withSlash.Substring(8, 2);

            return (dateWithoutSlash);
        }

        public string changeToWithSplitTime(string timeWithoutSplit)
        {
            string s, m;
            string h = "";
            string formattedTime = timeWithoutSplit;

            if (timeWithoutSplit != "" && (timeWithoutSplit.Contains(":") == false))
            {
                if (timeWithoutSplit == "0")
                    formattedTime = "00:00:00";
                else
                {
                    // Seconds come from the numeric value's last two digits. Tracing "93015": s =
                    // 15, m = "30", and length 5 gives h = "09", so the result is "09:30:15".
                    // "130" gives "00:01:30". Empty input, or input already holding a colon, is
                    // returned unchanged, and non-digits make Convert.ToInt64 throw.
                    s = (Convert.ToInt64(timeWithoutSplit) % 100).ToString("00");
                    if (timeWithoutSplit.Length < 4)
                        m = "0" + timeWithoutSplit.ToString().Substring(0, 1);
                    else
                        m = timeWithoutSplit.Substring(timeWithoutSplit.Length - 4, 2);
                    if (timeWithoutSplit.Length < 6 && timeWithoutSplit.Length > 4)
                        h = "0" + timeWithoutSplit.Substring(0, 1);
                    else if (timeWithoutSplit.Length == 6)
                        h = timeWithoutSplit.Substring(0, 2);
                    else if (timeWithoutSplit.Length <= 4)
                        h = "00";
                    formattedTime = h + ":" + m + ":" + s;
                }
            }
            return (formattedTime);
        }
        /// <summary>
        /// Produces a minutes:seconds form for three- or four-digit input only. For example, "730"
        /// becomes "07:30" and "1245" becomes "12:45". Any other length is returned as given.
        /// </summary>
        public string changeToWithSplitTimeHS(string timeWithoutSplit)
        {
            string s = "";
            string m = "";
            string formattedTime = timeWithoutSplit;
            if (timeWithoutSplit.Length == 3 || timeWithoutSplit.Length == 4)
            {
                if (timeWithoutSplit != "" && (timeWithoutSplit.Contains(":") == false))
                {
                    if (timeWithoutSplit == "0")
                        formattedTime = "00:00:00";
                    else
                    {
                        if (timeWithoutSplit.Length == 4)
                        {
                            m = timeWithoutSplit.Substring(timeWithoutSplit.Length - 4, 2);
                            s = timeWithoutSplit.Substring(timeWithoutSplit.Length - 2, 2);
                        }

                        if (timeWithoutSplit.Length == 3)
                        {
                            m = "0" + timeWithoutSplit.Substring(timeWithoutSplit.Length - 3, 1);
                            s = timeWithoutSplit.Substring(timeWithoutSplit.Length - 2, 2);
                        }


                        formattedTime = m + ":" + s;
                    }
                }
            }
            return (formattedTime);
        }
        public string changeToWithoutSplitTime(string withSplit)
        {

            // Reverses changeToWithSplitTime: "09:30:15" becomes "093015". The input needs at
            // least two colons, or reading timesplit[2] throws.
            if (withSplit == "0")
                return ("0");
            string[] timesplit = new string[3];
            char[] splitspliter = { ':' };
            timesplit = withSplit.Split(splitspliter);
            string withoutSplit = timesplit[0] + timesplit[1] + timesplit[2];
            return (withoutSplit);

        }
        /// <summary>
        /// Pads each colon part to two digits and turns empty minute or second parts into "00", so
        /// "9:5:" becomes "09:05:00". An empty hour part stays empty.
        /// </summary>
        public string FillTime(string time)
        {
            string[] times = new string[3];
            char[] spliter = { ':' };
            times = time.Split(spliter);
            if (times[0].Trim().Length == 1)
                times[0] = "0" + times[0];
            if (times[1].Trim().Length == 1)
                times[1] = "0" + times[1];
            else if (times[1].Trim().Length == 0)
                times[1] = "00";
            if (times[2].Trim().Length == 1)
                times[2] = "0" + times[2];
            else if (times[2].Trim().Length == 0)
                times[2] = "00";
            time = times[0].Trim() + ":" + times[1].Trim() + ":" + times[2].Trim();
            return (time);

        }
        /// <summary>
        /// Only the hour (0–23) and minute (0–59) are range-checked, and any seconds part is
        /// ignored. A missing colon or a blank part gives false, and a non-numeric part makes
        /// int.Parse throw.
        /// </summary>
        public bool checkTime(string time)
        {
            bool status = true;
            string[] times = new string[3];
            if (time.Contains(":"))
            {
                times = time.Split(new char[] { ':' });
                if (times[0].Trim() != "")
                {
                    if (int.Parse(times[0]) > 23 || int.Parse(times[0]) < 0)
                        status = false;
                }
                else
                    status = false;
                if (times[1].Trim() != "")
                {
                    if (int.Parse(times[1]) > 59 || int.Parse(times[1]) < 0)
                        status = false;
                }
                else
                    status = false;
            }
            else
                status = false;
            return (status);
        }
        public bool checkDate(string date)
        {
            bool status = true;
            if (date.Length == 0)
                status = false;
            else if (date.Length < 10)
            {
                status = false;
            }
            else if (date.Length > 10)
            {
                status = false;
            }
            else
            {
                // Reads the month at positions 5–6 and the day at 8–9. Month 12 admits days 1–29
                // and months 1–11 admit 1–31, so "1387/12/30" fails while "1387/11/30" passes.
                if (int.Parse(date.Substring(5, 2)) == 12)
                {
                    if (int.Parse(date.Substring(8, 2)) > 29 || int.Parse(date.Substring(8, 2)) < 1)
                        status = false;

                }
                else if (int.Parse(date.Substring(5, 2)) > 12 || int.Parse(date.Substring(5, 2)) < 1)
                    status = false;
                else if (int.Parse(date.Substring(8, 2)) > 31 || int.Parse(date.Substring(8, 2)) < 1)
                    status = false;
            }
            return (status);

        }
        public string Min2Hour(int minute)
        {

            // Uses integer division and remainder with no padding, so 135 gives "2:15" and 65
            // gives "1:5".
            string hour = Convert.ToString(minute / 60) + ":" + Convert.ToString(minute % 60);

            return hour;

        }
    }
}
