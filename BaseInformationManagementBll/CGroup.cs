using System.Collections.Generic;

namespace BaseInformationManagementBll
{
    /// <summary>
    /// A group: its title and the ordered filters that choose its employees. The settings that
    /// derive from it (group statement, insurance, time table, import) save these together with
    /// their own rows, keyed by the group id.
    /// </summary>
    public class CGroup
    {
        private CGroupTitle _cGroupTitle;
        public CGroupTitle cGroupTitle
        {
            get { return this._cGroupTitle; }
            set { this._cGroupTitle = value; }
        }

        private List<CGroupFilter> _cGroupFilter;
        public List<CGroupFilter> cGroupFilter
        {
            get { return this._cGroupFilter; }
            set { this._cGroupFilter = value; }
        }

        /// <summary>
        /// EditId[0] is the id of the group being edited or deleted.
        /// </summary>
        public object[] EditId = { "" };

        public CGroup()
        {
            this._cGroupTitle = new CGroupTitle();
            this._cGroupFilter = new List<CGroupFilter>();
        }
    }
}
