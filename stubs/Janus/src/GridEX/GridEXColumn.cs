// Stand-in for the Janus GridEX control: a grid column, known by its key. A column whose key
// names a field of the bound data shows that field; its settings (caption, width, ...) are
// kept across bindings.
using System;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEXColumn
    {
        private string caption;
        private bool visible = true;
        private int width;
        private EditType editType = EditType.TextBox;
        private bool selectable = true;
        private bool hasValueList;
        private GridEXValueListItemCollection valueList;

        internal GridEXColumn(GridEXTable table, string key)
        {
            Table = table;
            Key = key;
        }

        internal GridEXTable Table { get; private set; }

        /// <summary>Field of the bound list that the column shows, or null while it shows none.</summary>
        internal string DataMember { get; set; }

        /// <summary>Type of that field (object for the grid's own rows).</summary>
        internal Type DataType { get; set; }

        /// <summary>True for a column listed by the layout: it is shown even when no field feeds it.</summary>
        internal bool FromLayout { get; set; }

        public string Key { get; set; }

        public object Tag { get; set; }

        /// <summary>Header text; the key while no caption is set.</summary>
        public string Caption
        {
            get { return caption ?? Key; }
            set { caption = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        /// <summary>Width in pixels; 0 leaves the width to the grid.</summary>
        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        /// <summary>NoEdit makes the column read-only; Combo and MultiColumnCombo edit through the value list.</summary>
        public EditType EditType
        {
            get { return editType; }
            set { editType = value; OnChanged(); }
        }

        /// <summary>False keeps the user from editing the column's cells.</summary>
        public bool Selectable
        {
            get { return selectable; }
            set { selectable = value; OnChanged(); }
        }

        public bool HasValueList
        {
            get { return hasValueList; }
            set { hasValueList = value; OnChanged(); }
        }

        public GridEXValueListItemCollection ValueList
        {
            get { return valueList ?? (valueList = new GridEXValueListItemCollection(this)); }
        }

        public GroupInterval DefaultGroupInterval { get; set; }

        /// <summary>Text makes Find and format conditions compare the shown text instead of the value.</summary>
        public ColumnCompareTarget CompareTarget { get; set; }

        /// <summary>True when the grid edits this column through a drop-down list of the value list.</summary>
        internal bool IsCombo
        {
            get { return hasValueList && (editType == EditType.Combo || editType == EditType.MultiColumnCombo); }
        }

        /// <summary>The text the grid shows for value: its value-list text, or the value as text.</summary>
        internal string GetText(object value)
        {
            if (hasValueList && valueList != null)
            {
                GridEXValueListItem item = valueList.Find(value);
                if (item != null)
                    return item.Text;
            }
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        internal void OnChanged()
        {
            if (Table != null)
                Table.Grid.ApplyColumn(this);
        }

    }
}
