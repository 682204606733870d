// Stand-in for Microsoft.Office.Interop.Excel (the Office interop assembly of Excel): writes the in-memory workbook as an
// .xlsx file with DocumentFormat.OpenXml (values, fonts, fills, borders, alignment, column widths, merged cells and the
// sheet's direction). Palette colour n (ColorIndex) is the file's indexed colour n + 7.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    internal static class WorkbookWriter
    {
        public static void Write(string path, List<_Worksheet> sheets)
        {
            using (var document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new S.Workbook(new S.Sheets());
                var styles = new StyleTable();
                uint id = 1;
                foreach (var sheet in sheets)
                {
                    var sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    sheetPart.Worksheet = SheetXml(sheet, styles);
                    workbookPart.Workbook.Sheets.Append(new S.Sheet { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = id++, Name = sheet.Name });
                }
                workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = styles.Stylesheet();
                workbookPart.Workbook.Save();
            }
        }

        private static S.Worksheet SheetXml(_Worksheet sheet, StyleTable styles)
        {
            var xml = new S.Worksheet(new S.SheetViews(new S.SheetView { WorkbookViewId = 0, RightToLeft = sheet._DisplayRightToLeft != 0 }));
            if (sheet.ColumnWidths.Count > 0)
                xml.Append(new S.Columns(sheet.ColumnWidths.Select(w => new S.Column { Min = (uint)w.Key, Max = (uint)w.Key, Width = w.Value, CustomWidth = true })));
            // the cells a merge hides keep their format but not their value
            var hidden = new HashSet<string>();
            foreach (string merge in sheet.Merges)
            {
                int r1, c1, r2, c2;
                Range.ParseAddress(merge.Split(':')[0], out r1, out c1);
                Range.ParseAddress(merge.Split(':')[1], out r2, out c2);
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        if (r != r1 || c != c1) hidden.Add(Range.ColumnName(c) + r);
            }
            var data = new S.SheetData();
            foreach (var row in sheet.Rows)
            {
                var rowXml = new S.Row { RowIndex = (uint)row.Key };
                foreach (var cell in row.Value)
                {
                    string reference = Range.ColumnName(cell.Key) + row.Key;
                    rowXml.Append(CellXml(reference, hidden.Contains(reference) ? null : cell.Value.Value, cell.Value, styles));
                }
                data.Append(rowXml);
            }
            xml.Append(data);
            if (sheet.Merges.Count > 0)
                xml.Append(new S.MergeCells(sheet.Merges.Select(m => new S.MergeCell { Reference = m })));
            return xml;
        }

        private static S.Cell CellXml(string reference, object value, CellData format, StyleTable styles)
        {
            var cell = new S.Cell { CellReference = reference, StyleIndex = styles.Index(format, value is DateTime) };
            if (value == null || value is DBNull)
                return cell;
            if (value is DateTime)
                cell.CellValue = new S.CellValue(((DateTime)value).ToOADate().ToString(CultureInfo.InvariantCulture));
            else if (value is bool)
            {
                cell.DataType = S.CellValues.Boolean;
                cell.CellValue = new S.CellValue((bool)value ? "1" : "0");
            }
            else if (value is byte || value is short || value is int || value is long || value is decimal || value is double || value is float)
                cell.CellValue = new S.CellValue(Convert.ToString(value, CultureInfo.InvariantCulture));
            else
            {
                cell.DataType = S.CellValues.InlineString;
                cell.InlineString = new S.InlineString(new S.Text(Convert.ToString(value)) { Space = SpaceProcessingModeValues.Preserve });
            }
            return cell;
        }

        /// <summary>One cell format for each distinct font, fill, border, alignment and date flag the cells use.</summary>
        private class StyleTable
        {
            private readonly List<System.Tuple<bool, double>> fonts = new List<System.Tuple<bool, double>> { System.Tuple.Create(false, 11.0) };
            private readonly List<int> fills = new List<int> { 0, -1 };
            private readonly List<int> borders = new List<int> { 0 };
            private readonly List<System.Tuple<int, int, int, bool, bool>> formats = new List<System.Tuple<int, int, int, bool, bool>> { System.Tuple.Create(0, 0, 0, false, false) };

            private static int IndexOf<T>(List<T> list, T item)
            {
                int i = list.IndexOf(item);
                if (i < 0) { list.Add(item); i = list.Count - 1; }
                return i;
            }

            public uint Index(CellData cell, bool date)
            {
                int font = IndexOf(fonts, System.Tuple.Create(cell.Bold, cell.FontSize));
                int fill = cell.FillColorIndex > 0 ? IndexOf(fills, cell.FillColorIndex) : 0;
                int border = cell.BorderColorIndex > 0 ? IndexOf(borders, cell.BorderColorIndex) : 0;
                return (uint)IndexOf(formats, System.Tuple.Create(font, fill, border, cell.Center, date));
            }

            public S.Stylesheet Stylesheet()
            {
                return new S.Stylesheet(
                    new S.Fonts(fonts.Select(f => new S.Font(
                        f.Item1 ? new S.Bold() : null, new S.FontSize { Val = f.Item2 }, new S.FontName { Val = "Calibri" }))),
                    new S.Fills(fills.Select(f => new S.Fill(f == 0 ? new S.PatternFill { PatternType = S.PatternValues.None }
                        : f < 0 ? new S.PatternFill { PatternType = S.PatternValues.Gray125 }
                        : new S.PatternFill(new S.ForegroundColor { Indexed = (uint)f + 7 }) { PatternType = S.PatternValues.Solid }))),
                    new S.Borders(borders.Select(b => b == 0 ? new S.Border(new S.LeftBorder(), new S.RightBorder(), new S.TopBorder(), new S.BottomBorder(), new S.DiagonalBorder())
                        : new S.Border(Side<S.LeftBorder>(b), Side<S.RightBorder>(b), Side<S.TopBorder>(b), Side<S.BottomBorder>(b), new S.DiagonalBorder()))),
                    new S.CellFormats(formats.Select(f => new S.CellFormat
                    {
                        FontId = (uint)f.Item1, FillId = (uint)f.Item2, BorderId = (uint)f.Item3, NumberFormatId = f.Item5 ? 14u : 0u,
                        ApplyFont = f.Item1 > 0, ApplyFill = f.Item2 > 0, ApplyBorder = f.Item3 > 0, ApplyNumberFormat = f.Item5,
                        Alignment = f.Item4 ? new S.Alignment { Horizontal = S.HorizontalAlignmentValues.Center } : null,
                        ApplyAlignment = f.Item4
                    })));
            }

            private static T Side<T>(int colorIndex) where T : S.BorderPropertiesType, new()
            {
                var side = new T { Style = S.BorderStyleValues.Thin };
                side.Append(new S.Color { Indexed = (uint)colorIndex + 7 });
                return side;
            }
        }
    }
}
