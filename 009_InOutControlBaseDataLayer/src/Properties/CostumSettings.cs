/*
 * Exposes two connection strings from the shared Settings.Default instance as static properties;
 * each setter writes through a Settings property onto the same key its getter reads.
 */
using InOutControl.Base.DataLayer.Properties;

namespace InOutControl.Base.DataLayer.Properties
{
    public class CostumSettings
    {
        public static string ConnectionString
        {
            get
            {
                return Settings.Default.TimerInOutConnectionString;
            }
            set
            {
                // Stores under the "TimerInOutConnectionString" key, so ConnectionString then
                // returns this value.
                Settings.Default.SetConnectionString = value;
            }
        }

        public static string DataCenterConnectionString
        {
            get
            {
                return Settings.Default.DataCenter;
            }
            set
            {
                // Stores under the "DataCenter" key read by the getter above.
                Settings.Default.SetDataCenterConnectionString = value;
            }
        }

        public static void Save()
        {
            Settings.Default.Save();
        }
    }
}
