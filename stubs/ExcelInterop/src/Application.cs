// Stand-in for Microsoft.Office.Interop.Excel (the Office interop assembly of Excel): the application, its workbooks
// and sheets. No Excel process is started; a workbook lives in memory until SaveCopyAs writes it (WorkbookWriter).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public enum Constants { xlCenter = -4108 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool UserControl { get; set; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        public bool UserControl { get; set; }

        /// <summary>Closes the workbooks; what was not saved is lost.</summary>
        public void Quit()
        {
            workbooks.Items.Clear();
        }
    }

    public class Workbooks
    {
        internal readonly List<_Workbook> Items = new List<_Workbook>();

        /// <summary>xlWBATWorksheet gives a workbook of one empty worksheet.</summary>
        public _Workbook Add(object Template)
        {
            if (!(Template is XlWBATemplate) || (XlWBATemplate)Template != XlWBATemplate.xlWBATWorksheet)
                throw new ArgumentException("Only xlWBATWorksheet is taken", "Template");
            var workbook = new _Workbook();
            Items.Add(workbook);
            return workbook;
        }
    }

    public class _Workbook
    {
        private readonly Sheets worksheets = new Sheets();

        internal _Workbook()
        {
            worksheets.Items.Add(new _Worksheet("Sheet1"));
        }

        public Sheets Worksheets { get { return worksheets; } }

        public bool Saved { get; set; }

        /// <summary>Writes the workbook as an .xlsx file; the workbook itself stays as it is.</summary>
        public void SaveCopyAs(object Filename)
        {
            WorkbookWriter.Write(Convert.ToString(Filename), worksheets.Items);
        }
    }

    public class Sheets
    {
        internal readonly List<_Worksheet> Items = new List<_Worksheet>();

        /// <summary>A sheet by its number (from 1) or its name.</summary>
        public object this[object Index]
        {
            get
            {
                if (Index is string)
                    return Items.Find(s => s.Name == (string)Index);
                return Items[Convert.ToInt32(Index) - 1];
            }
        }
    }
}
