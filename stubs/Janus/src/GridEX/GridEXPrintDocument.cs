// Stand-in for the Janus GridEX control: a print document that prints a grid as it is shown:
// the captions of its column sets, the column headers and every record, page after page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Janus.Windows.GridEX
{
    public class GridEXPrintDocument : PrintDocument
    {
        private int nextRow;

        /// <summary>The grid to print.</summary>
        public GridEX GridEX { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            nextRow = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (GridEX == null)
                return;
            Graphics g = e.Graphics;
            Rectangle bounds = e.MarginBounds;
            Font font = GridEX.Font;
            List<int> widths = new List<int>();
            List<GridEXColumn> columns = GridEX.ShownColumns(widths);
            float total = 0;
            foreach (int width in widths)
                total += width;
            float scale = total > bounds.Width ? bounds.Width / total : 1;
            float lineHeight = font.GetHeight(g) + 4;
            float y = bounds.Top;

            if (nextRow == 0)
            {
                int sets = GridEX.RootTable.ColumnSets.Count;
                float setHeight = 0;
                for (int i = 0; i < sets; i++)
                {
                    RectangleF cell = new RectangleF(bounds.Left + i * bounds.Width / sets, y, bounds.Width / sets, bounds.Height / 3);
                    g.DrawString(GridEX.RootTable.ColumnSets[i].Caption, font, Brushes.Black, cell);
                    setHeight = Math.Max(setHeight, g.MeasureString(GridEX.RootTable.ColumnSets[i].Caption, font, (int)cell.Width).Height);
                }
                y += setHeight;
            }

            using (Font bold = new Font(font, FontStyle.Bold))
                y = PrintLine(g, bounds.Left, y, lineHeight, columns, widths, scale, bold, SystemBrushes.Control, delegate(GridEXColumn c) { return c.Caption; });
            while (nextRow < GridEX.RowCount && y + lineHeight <= bounds.Bottom)
            {
                int row = nextRow++;
                GridEXFormatStyle style = GridEX.FormatRow(row).RowStyle;
                using (Brush back = new SolidBrush(style == null || style.BackColor.IsEmpty ? Color.White : style.BackColor))
                    y = PrintLine(g, bounds.Left, y, lineHeight, columns, widths, scale, font, back, delegate(GridEXColumn c) { return GridEX.ShownText(row, c); });
            }
            e.HasMorePages = nextRow < GridEX.RowCount;
        }

        private static float PrintLine(Graphics g, float x, float y, float height, List<GridEXColumn> columns, List<int> widths,
            float scale, Font font, Brush back, Func<GridEXColumn, string> text)
        {
            for (int i = 0; i < columns.Count; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i] * scale, height);
                g.FillRectangle(back, cell);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(text(columns[i]), font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 2));
                x += cell.Width;
            }
            return y + height;
        }
    }
}
