/*
 * Exports rows to a new Excel workbook through COM interop, using the grid's rows as column
 * definitions: each row whose Show cell is true gives one column's header and width, in grid
 * order. Row 1 holds the merged, bold title, row 2 the headers, and each DataRow fills one row
 * from row 3 on. The workbook is saved as a copy to filePath, and Excel is quit whether or not the
 * export succeeds.
 */
using System;
using System.Windows.Forms;

namespace CalviTro
{
    class Excel
    {        
        public static void CreateExcelFile(string title, string filePath, Janus.Windows.GridEX.GridEX grid, System.Data.DataRow[] dr)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
                Microsoft.Office.Interop.Excel.Workbooks wbs = excelApp.Workbooks;
                // Excel is driven under the en-US culture while the sheet is built; the caller's
                // culture is kept here and put back after the copy is saved.
                System.Globalization.CultureInfo previousCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Microsoft.Office.Interop.Excel._Workbook wb = wbs.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
                Microsoft.Office.Interop.Excel.Sheets wss = wb.Worksheets;
                Microsoft.Office.Interop.Excel._Worksheet ws = (Microsoft.Office.Interop.Excel._Worksheet)wss[1];
                ws._DisplayRightToLeft = 1;
                Janus.Windows.GridEX.GridEXRow gr;
                int columnCount = 0;
                // A first pass only counts the visible columns so the arrays below can be sized
                // exactly; the second pass fills them in the same row order.
                for (int i = 0; i < grid.RowCount; i++)
                {
                    gr = grid.GetRow(i);
                    if (Convert.ToBoolean(gr.Cells["Show"].Text))
                        columnCount++;
                }
                string[] header = new string[columnCount];
                int[] size = new int[columnCount];
                string[] type = new string[columnCount];
                int column = 0;
                for (int i = 0; i < grid.RowCount; i++)
                {
                    gr = grid.GetRow(i);
                    if (Convert.ToBoolean(gr.Cells["Show"].Text))
                    {
                        header[column] = gr.Cells["Field"].Text;
                        // An empty Size (the editor clears it after each row) or 0 falls back to a width of 20.
                        size[column] = (gr.Cells["Size"].Text == "" || Convert.ToInt16(gr.Cells["Size"].Text) == 0) ? 20 : Convert.ToInt16(gr.Cells["Size"].Text);
                        if (Convert.ToInt16(gr.Cells["FieldType"].Text) == 4) type[column] = "Number";
                        else type[column] = "General";
                        column++;
                    }
                }
                Microsoft.Office.Interop.Excel.Range oRng;
                // The last column letter is the ASCII character 64 plus the column count, so 3
                // visible columns give the range A1:C1.
                oRng = ws.get_Range("A1", Convert.ToChar(64 + columnCount).ToString() + "1");
                oRng.ColumnWidth = size;
                oRng.Merge(columnCount);
                oRng.Value2 = title;
                oRng.Font.Bold = true;
                oRng.Font.Size = 14;
                oRng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
                oRng.Interior.ColorIndex = 35;
                oRng.Borders.ColorIndex = 1;
                oRng = ws.get_Range("A2", Convert.ToChar(64 + columnCount).ToString() + "2");
                oRng.Value2 = header;
                oRng.Font.Bold = true;
                oRng.Font.Size = 12;
                oRng.Interior.ColorIndex = 35;
                oRng.Borders.ColorIndex = 1;
                for (int i = 0; i < dr.Length; i++)
                {
                    // Data starts below the title and headers, so dr[0] lands in row 3; each
                    // ItemArray is written left to right from column A, so its item order must
                    // match the visible columns.
                    oRng = ws.get_Range("A" + Convert.ToString(i + 3), Convert.ToChar(64 + columnCount).ToString() + Convert.ToString(i + 3));
                    oRng.Value2 = dr[i].ItemArray;
                    oRng.Borders.ColorIndex = 1;
                }
                // Marking the workbook as saved keeps Excel from asking to save on quit, and
                // SaveCopyAs writes the file without changing the open workbook.
                wb.Saved = true;
                wb.SaveCopyAs(filePath);
                excelApp.UserControl = false;
                System.Threading.Thread.CurrentThread.CurrentCulture = previousCulture;
            }
            finally
            {
                excelApp.Quit();
            }
        }
    }
}
