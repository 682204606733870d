// Stand-in for a rendered page of Stimulsoft Reports: the template's title, the column captions and
// the rows that fall on the page, drawn on an A4 sheet (in pixels at 96 dpi) for the preview and
// for printing.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Stimulsoft.Report.Components
{
    public class StiPage
    {
        /// <summary>
        /// The sheet size is fixed here, unlike Stimulsoft's StiPage, whose PageWidth and
        /// PageHeight are properties of each page, set in the report's units.
        /// </summary>
        public const int Width = 794;
        public const int Height = 1123;
        private const int Margin = 40;
        private const int RowHeight = 22;

        public StiPage(string title, string[] captions, List<string[]> rows, int number, int count)
        {
            Title = title;
            Captions = captions;
            Rows = rows;
            Number = number;
            Count = count;
        }

        public string Title { get; private set; }

        public string[] Captions { get; private set; }

        public List<string[]> Rows { get; private set; }

        public int Number { get; private set; }

        public int Count { get; private set; }

        /// <summary>
        /// Draws the page at the origin of g. Column widths follow the longest text of each column;
        /// with rightToLeft the first column stands at the right.
        /// </summary>
        public void Draw(Graphics g, Font font, bool rightToLeft)
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            if (rightToLeft)
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            StringFormat center = new StringFormat(format) { Alignment = StringAlignment.Center };
            g.FillRectangle(Brushes.White, 0, 0, Width, Height);
            using (Font titleFont = new Font(font.FontFamily, 14, FontStyle.Bold))
                g.DrawString(Title, titleFont, Brushes.Black, new Rectangle(Margin, Margin, Width - 2 * Margin, 40), center);

            int[] lengths = new int[Captions.Length];
            int total = 0;
            for (int i = 0; i < Captions.Length; i++)
            {
                lengths[i] = Math.Max(4, Captions[i].Length);
                foreach (string[] row in Rows)
                    lengths[i] = Math.Max(lengths[i], Math.Min(40, row[i].Length));
                total += lengths[i];
            }
            int top = Margin + 50;
            g.FillRectangle(Brushes.Gainsboro, Margin, top, Width - 2 * Margin, RowHeight);
            DrawRow(g, font, Captions, lengths, total, top, format, rightToLeft);
            foreach (string[] row in Rows)
            {
                top += RowHeight;
                DrawRow(g, font, row, lengths, total, top, format, rightToLeft);
            }
            g.DrawString(Number + " / " + Count, font, Brushes.Gray, new Rectangle(Margin, Height - Margin - RowHeight, Width - 2 * Margin, RowHeight), center);
        }

        private static void DrawRow(Graphics g, Font font, string[] cells, int[] lengths, int total, int top, StringFormat format, bool rightToLeft)
        {
            float x = Margin;
            for (int i = 0; i < cells.Length; i++)
            {
                float width = (Width - 2 * Margin) * lengths[i] / (float)total;
                RectangleF cell = new RectangleF(rightToLeft ? Width - x - width : x, top, width, RowHeight);
                g.DrawRectangle(Pens.Silver, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(cells[i], font, Brushes.Black, RectangleF.Inflate(cell, -3, 0), format);
                x += width;
            }
        }
    }
}
