// Stand-in for Microsoft.Office.Interop.Excel (the Office interop assembly of Excel): a worksheet's cells and the
// ranges over them, with the values and formats 013 Excel.cs sets.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal readonly string Name;
        internal readonly SortedDictionary<int, SortedDictionary<int, CellData>> Rows = new SortedDictionary<int, SortedDictionary<int, CellData>>();
        internal readonly SortedDictionary<int, double> ColumnWidths = new SortedDictionary<int, double>();
        internal readonly List<string> Merges = new List<string>();

        internal _Worksheet(string name)
        {
            Name = name;
        }

        /// <summary>Non-zero shows the sheet from right to left.</summary>
        public int _DisplayRightToLeft { get; set; }

        /// <summary>The rectangle from Cell1 to Cell2, both given as "A1" addresses.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int r1, c1, r2, c2;
            Range.ParseAddress(Convert.ToString(Cell1), out r1, out c1);
            Range.ParseAddress(Convert.ToString(Cell2 ?? Cell1), out r2, out c2);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        internal CellData Cell(int row, int column)
        {
            SortedDictionary<int, CellData> cells;
            if (!Rows.TryGetValue(row, out cells))
                Rows[row] = cells = new SortedDictionary<int, CellData>();
            CellData cell;
            if (!cells.TryGetValue(column, out cell))
                cells[column] = cell = new CellData();
            return cell;
        }
    }

    /// <summary>What one cell holds: its value and its format.</summary>
    internal class CellData
    {
        public object Value;
        public bool Bold;
        public double FontSize = 11;
        public bool Center;
        public int FillColorIndex;
        public int BorderColorIndex;
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int top, left, bottom, right;

        internal Range(_Worksheet sheet, int top, int left, int bottom, int right)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
        }

        internal static void ParseAddress(string address, out int row, out int column)
        {
            int i = 0;
            column = 0;
            address = address.Replace("$", "").Trim().ToUpperInvariant();
            while (i < address.Length && address[i] >= 'A' && address[i] <= 'Z')
                column = column * 26 + (address[i++] - 'A' + 1);
            if (column == 0 || i == address.Length || !int.TryParse(address.Substring(i), out row) || row < 1)
                throw new ArgumentException("Not a cell address: " + address);
        }

        internal static string ColumnName(int column)
        {
            string name = "";
            for (; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        internal void ForEach(Action<CellData> set)
        {
            for (int r = top; r <= bottom; r++)
                for (int c = left; c <= right; c++)
                    set(sheet.Cell(r, c));
        }

        /// <summary>An array gives the range's columns their widths in order; a single value gives it to them all.</summary>
        public object ColumnWidth
        {
            get { return sheet.ColumnWidths.ContainsKey(left) ? (object)sheet.ColumnWidths[left] : 8.43; }
            set
            {
                var widths = value as Array;
                for (int c = left; c <= right; c++)
                    if (widths == null)
                        sheet.ColumnWidths[c] = Convert.ToDouble(value);
                    else if (c - left < widths.Length)
                        sheet.ColumnWidths[c] = Convert.ToDouble(widths.GetValue(c - left));
            }
        }

        /// <summary>Merges the range into one cell, or each of its rows into one when Across is true.</summary>
        public void Merge(object Across)
        {
            if (Convert.ToBoolean(Across ?? false))
                for (int r = top; r <= bottom; r++)
                    sheet.Merges.Add(ColumnName(left) + r + ":" + ColumnName(right) + r);
            else
                sheet.Merges.Add(ColumnName(left) + top + ":" + ColumnName(right) + bottom);
        }

        /// <summary>
        /// A one-dimensional array fills each row of the range from its first column on; any other value goes into
        /// every cell. Reading gives the first cell's value.
        /// </summary>
        public object Value2
        {
            get { return sheet.Cell(top, left).Value; }
            set
            {
                var values = value as Array;
                for (int r = top; r <= bottom; r++)
                    for (int c = left; c <= right; c++)
                        sheet.Cell(r, c).Value = values == null ? value : (c - left < values.Length ? values.GetValue(c - left) : null);
            }
        }

        public Font Font { get { return new Font(this); } }

        public Interior Interior { get { return new Interior(this); } }

        public Borders Borders { get { return new Borders(this); } }

        /// <summary>xlCenter centres the text; other alignments are taken as general.</summary>
        public object HorizontalAlignment
        {
            get { return sheet.Cell(top, left).Center ? (object)Constants.xlCenter : null; }
            set { ForEach(cell => cell.Center = Convert.ToInt32(value) == (int)Constants.xlCenter); }
        }

        internal CellData First { get { return sheet.Cell(top, left); } }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range) { this.range = range; }

        public object Bold
        {
            get { return range.First.Bold; }
            set { range.ForEach(cell => cell.Bold = Convert.ToBoolean(value)); }
        }

        public object Size
        {
            get { return range.First.FontSize; }
            set { range.ForEach(cell => cell.FontSize = Convert.ToDouble(value)); }
        }
    }

    /// <summary>The fill colour of the range's cells (or, as Borders, of their borders): an index into Excel's 56-colour palette.</summary>
    public class Interior
    {
        private readonly Range range;
        private readonly bool border;

        internal Interior(Range range, bool border = false)
        {
            this.range = range;
            this.border = border;
        }

        public object ColorIndex
        {
            get { return border ? range.First.BorderColorIndex : range.First.FillColorIndex; }
            set
            {
                int colorIndex = Convert.ToInt32(value);
                range.ForEach(cell => { if (border) cell.BorderColorIndex = colorIndex; else cell.FillColorIndex = colorIndex; });
            }
        }
    }

    /// <summary>Thin borders on all sides of each cell, in a colour of the palette.</summary>
    public class Borders : Interior
    {
        internal Borders(Range range) : base(range, true) { }
    }
}
