/*
 * Process-wide static settings; the insurance, loan and statement classes read ConnectionString
 * when they delete or open a connection.
 */
namespace PersonnelManagementBll
{
    public class PersonnelManagementDatabase
    {
        public static string ConnectionString;
        public static string ConnectionStringForDataCenter;
        public static int mLimitationCount;
        public static string sProfile;
        public static string enProductEdition;
    }
}
