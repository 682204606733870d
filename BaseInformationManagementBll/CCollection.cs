using System.Collections;

namespace BaseInformationManagementBll
{
    /// <summary>
    /// Untyped list of the objects a Fetch reads, one per row. It is an IList, so it can be bound
    /// as the DataSource of a combo or list box and handed to a grid value list.
    /// </summary>
    public class CCollection : CollectionBase
    {
        public int Add(object item)
        {
            return this.List.Add(item);
        }

        public object this[int index]
        {
            get { return this.List[index]; }
            set { this.List[index] = value; }
        }
    }
}
