// Stand-in for FarsiLibrary.Utils.PersianCalendar: the Persian (Solar Hijri) calendar, computed by
// System.Globalization.PersianCalendar. The callers use it as a System.Globalization.Calendar
// (GetYear, GetMonth, GetDayOfMonth, GetDaysInMonth, ToDateTime).
namespace FarsiLibrary.Utils
{
    public class PersianCalendar : System.Globalization.PersianCalendar
    {
    }
}
