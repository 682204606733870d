// Stand-in for the Janus GridEX control: a column's value list. The grid shows the text of the
// entry whose value a cell holds, and a combo column offers the entries for editing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEXValueListItemCollection
    {
        private readonly GridEXColumn column;
        internal readonly List<GridEXValueListItem> Items = new List<GridEXValueListItem>();

        internal GridEXValueListItemCollection(GridEXColumn column)
        {
            this.column = column;
        }

        /// <summary>
        /// Replaces the entries with one per record of list: a DataTable, DataView or other list,
        /// any enumeration of objects, or an open IDataReader (read to its end). valueMember and
        /// displayMember name the field or property holding the value and the text.
        /// </summary>
        public void PopulateValueList(object list, string valueMember, string displayMember)
        {
            Items.Clear();
            IDataReader reader = list as IDataReader;
            if (reader != null)
            {
                int valueOrdinal = reader.GetOrdinal(valueMember);
                int textOrdinal = reader.GetOrdinal(displayMember);
                while (reader.Read())
                    Items.Add(new GridEXValueListItem(reader.GetValue(valueOrdinal), Convert.ToString(reader.GetValue(textOrdinal))));
            }
            else if (list != null)
            {
                IEnumerable records = list is IListSource ? ((IListSource)list).GetList() : (IEnumerable)list;
                foreach (object record in records)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(record);
                    object value = properties.Find(valueMember, true).GetValue(record);
                    object text = properties.Find(displayMember, true).GetValue(record);
                    Items.Add(new GridEXValueListItem(value, Convert.ToString(text)));
                }
            }
            column.HasValueList = true;
            column.OnChanged();
        }

        /// <summary>The entry whose value equals value (compared as text when the types differ), or null.</summary>
        internal GridEXValueListItem Find(object value)
        {
            foreach (GridEXValueListItem item in Items)
                if (GridEX.ValuesEqual(item.Value, value))
                    return item;
            return null;
        }
    }
}
