// Stand-in for Stimulsoft.Report.StiReport, the report of Stimulsoft Reports. It renders no report
// designs: Load reads a template in the stand-in's own plain format, RegData keeps the named data
// tables, Render lays out the template's title and the rows of the data source it names, in pages
// that StiPreviewControl shows (and prints and exports), and Design opens the same view.
//
// Template format (a text file, UTF-8; the .mrt files under 011's GuardAndPatrolReports):
//   # a comment; blank lines are skipped
//   Title=Events list
//   DataSource=ds
//   Column=EventCode|Code
//   Column=EventName|Event name
// Title is the heading of each page. DataSource is the name given to RegData. Each Column line
// names a column of that table and, after "|", its caption (the column name when left out); the
// columns show in that order. Without Column lines every column of the table shows.
// Load throws FileNotFoundException (or DirectoryNotFoundException) for a missing file and
// FormatException for a line it cannot read; Render throws for a column the table lacks.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private const int RowsPerPage = 40;

        private readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private readonly List<StiPage> renderedPages = new List<StiPage>();
        private string title = "";
        private StiDataSource dataSource;

        internal event EventHandler Rendered;

        public string[] ReferencedAssemblies { get; set; }

        public string ReportAlias { get; set; }

        public string ReportGuid { get; set; }

        public string ReportName { get; set; }

        public string ReportSource { get; set; }

        public StiReportUnitType ReportUnit { get; set; }

        public StiReportLanguageType ScriptLanguage { get; set; }

        /// <summary>
        /// The pages of the last Render.
        /// </summary>
        public List<StiPage> RenderedPages
        {
            get { return renderedPages; }
        }

        public void RegData(string name, DataTable dataTable)
        {
            data[name] = dataTable;
        }

        public void Load(string path)
        {
            string[] lines = File.ReadAllLines(path);
            string newTitle = "";
            StiDataSource newSource = null;
            List<string[]> columns = new List<string[]>();
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int equals = line.IndexOf('=');
                string key = equals > 0 ? line.Substring(0, equals).Trim().ToLowerInvariant() : "";
                string value = equals > 0 ? line.Substring(equals + 1).Trim() : "";
                if (key == "title")
                    newTitle = value;
                else if (key == "datasource" && value.Length > 0)
                    newSource = new StiDataSource(value);
                else if (key == "column" && value.Split('|')[0].Trim().Length > 0)
                    columns.Add(value.Split('|'));
                else
                    throw new FormatException(path + ", line " + (i + 1) + ": '" + line + "' is not Title=, DataSource= or Column=.");
            }
            if (newSource == null)
                throw new FormatException(path + ": the template names no DataSource.");
            foreach (string[] column in columns)
            {
                newSource.Columns.Add(column[0].Trim());
                newSource.Captions.Add(column.Length > 1 ? column[1].Trim() : column[0].Trim());
            }
            title = newTitle;
            dataSource = newSource;
        }

        public void Render()
        {
            DataTable table = null;
            if (dataSource != null)
                data.TryGetValue(dataSource.Name, out table);
            List<string> columns = new List<string>();
            List<string> captions = new List<string>();
            if (dataSource != null && dataSource.Columns.Count > 0)
            {
                columns.AddRange(dataSource.Columns);
                captions.AddRange(dataSource.Captions);
            }
            else if (table != null)
                foreach (DataColumn column in table.Columns)
                {
                    columns.Add(column.ColumnName);
                    captions.Add(column.ColumnName);
                }
            List<string[]> rows = new List<string[]>();
            if (table != null)
            {
                foreach (string column in columns)
                    if (!table.Columns.Contains(column))
                        throw new ArgumentException("The data source '" + dataSource.Name + "' has no column '" + column + "'.");
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    string[] cells = new string[columns.Count];
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = Convert.ToString(row[columns[i]]);
                    rows.Add(cells);
                }
            }
            renderedPages.Clear();
            int pageCount = Math.Max(1, (rows.Count + RowsPerPage - 1) / RowsPerPage);
            for (int i = 0; i < pageCount; i++)
                renderedPages.Add(new StiPage(title, captions.ToArray(), rows.GetRange(i * RowsPerPage, Math.Min(RowsPerPage, rows.Count - i * RowsPerPage)), i + 1, pageCount));
            if (Rendered != null)
                Rendered(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the rendered report in a window of its own and returns when the user closes it.
        /// </summary>
        public void Design()
        {
            using (StiDesignerForm form = new StiDesignerForm(this))
                form.ShowDialog();
        }
    }
}
