using System;

namespace InOutControl.Base.BusinessLayer
{
    /// <summary>
    /// Values the host sets once for the whole in/out control module and its screens read.
    /// </summary>
    public class CommonData
    {
        /// <summary>
        /// The edition the licence grants; without a licence it stays the type's default.
        /// </summary>
        public static LicenseManager.enProductEdition enProductEdition;

        /// <summary>
        /// The day of the month on which a working month starts (1 when the host sets none).
        /// </summary>
        public static byte FirstDayOfMonth = 1;

        /// <summary>
        /// The access rights of the signed-in user; it holds no access-level data until the
        /// host hands it one.
        /// </summary>
        public static CAccessLevel cAccessLevel = new CAccessLevel(null);
    }
}
