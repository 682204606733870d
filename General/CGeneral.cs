using System;
using System.Data;

namespace General
{
    /// <summary>
    /// Reads the access-level DataSet that the host hands a module (IApplicationAccessLevel).
    /// Layout of that DataSet:
    ///   table "AccessLevel": one row per identity (a screen or a report, e.g.
    ///     "EventsListReportPermission"), column "IdentityName" (string) and one bool column per
    ///     IdentityItem ("Identity", "Read", "AddNew", "Modify", "Delete"); a missing row, column
    ///     or DBNull grants nothing.
    ///   table "SoftwareType": column "SoftwareTypeCode", read from its first row ("1" is the
    ///     restricted software type).
    /// </summary>
    public class CGeneral
    {
        public const string AccessLevelTable = "AccessLevel";
        public const string SoftwareTypeTable = "SoftwareType";

        /// <summary>
        /// The rights an identity may grant.
        /// </summary>
        public enum IdentityItem
        {
            Identity,
            Read,
            AddNew,
            Modify,
            Delete
        }

        /// <summary>
        /// True where the access-level DataSet grants item on the named identity.
        /// </summary>
        public static bool GetAccessLevelIdentity(DataSet dsAccessLevel, string strIdentityName, IdentityItem item)
        {
            if (dsAccessLevel == null || !dsAccessLevel.Tables.Contains(AccessLevelTable))
                return false;
            DataTable table = dsAccessLevel.Tables[AccessLevelTable];
            string column = item.ToString();
            if (!table.Columns.Contains(column) || !table.Columns.Contains("IdentityName"))
                return false;
            foreach (DataRow row in table.Rows)
                if (string.Equals(Convert.ToString(row["IdentityName"]), strIdentityName, StringComparison.Ordinal))
                    return row[column] != DBNull.Value && Convert.ToBoolean(row[column]);
            return false;
        }

        /// <summary>
        /// The software type code of the access-level DataSet; an empty string where it holds none.
        /// </summary>
        public static object GetSoftwareTypeCode(DataSet dsAccessLevel)
        {
            if (dsAccessLevel == null || !dsAccessLevel.Tables.Contains(SoftwareTypeTable))
                return string.Empty;
            DataTable table = dsAccessLevel.Tables[SoftwareTypeTable];
            if (table.Rows.Count == 0 || !table.Columns.Contains("SoftwareTypeCode") || table.Rows[0]["SoftwareTypeCode"] == DBNull.Value)
                return string.Empty;
            return table.Rows[0]["SoftwareTypeCode"];
        }
    }
}
