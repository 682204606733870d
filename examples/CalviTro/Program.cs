using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalviTro;

namespace CalviTroExample
{
    /// <summary>
    /// Shows the Selection control over filter group 1 of dbCalviTro (the sample employees of
    /// dbCalviTroExample), builds four filter rows in its editor as a user would, prints the query
    /// they make and writes its result as a comma-separated text file.
    /// Arguments: the connection string of dbCalviTro, the text file, and --show to keep the window open.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string connectionString = args[0];
            string filePath = Path.GetFullPath(args[1]);
            Form form = new Form { Text = "013 CalviTro: Selection", ClientSize = new Size(860, 470) };
            Selection selection = new Selection { Dock = DockStyle.Fill };
            form.Controls.Add(selection);
            // what a host wires: the field's value editor and the row loaded back into the editor
            selection.Field.SelectionChangeCommitted += (s, e) => selection.comboSelectionChangeCommitted(connectionString);
            selection.grdFilter.SelectionChanged += (s, e) => selection.gridSelectionChanged(connectionString);
            form.Shown += (s, e) =>
            {
                selection.FillCombo(connectionString);
                selection.FillField(1, "Id");
                AddRow(selection, connectionString, "(", "Last name", "Like", "Kar", "Or", "", "Ascending", "", "");
                AddRow(selection, connectionString, "", "City", "=", "Tehran", "And", ")", "", "", "");
                AddRow(selection, connectionString, "", "Personnel number", "", "", "", "", "", "6", "0");
                selection.fdateValue.SelectedDateTime = new DateTime(1980, 1, 1);
                AddRow(selection, connectionString, "", "Birth date", ">=", null, "", "", "", "", "");
                object[] select = selection.CreateSelect("dbCalviTroExample.dbo.tblEmployee");
                Console.WriteLine(select[0]);
                selection.CreateFile(connectionString, select, "Employees", filePath, ",", "\\r\\n", 1);
                Console.WriteLine("Written: " + filePath);
                if (Array.IndexOf(args, "--show") < 0)
                    form.Close();
            };
            Application.Run(form);
        }

        /// <summary>Fills the editor row (a value of null keeps the date picker's date) and presses Add.</summary>
        static void AddRow(Selection selection, string connectionString, string start, string field, string condition, string value, string joiner, string end, string sort, string size, string prefix)
        {
            selection.Start.Text = start;
            selection.Field.SelectedIndex = selection.Field.FindStringExact(field);
            selection.comboSelectionChangeCommitted(connectionString);
            selection.Condition.SelectedIndex = selection.Condition.FindStringExact(condition);
            if (selection.cmbValue.Visible)
                selection.cmbValue.SelectedIndex = selection.cmbValue.FindStringExact(value);
            else if (value != null)
                selection.txtValue.Text = value;
            selection.Operator.SelectedIndex = selection.Operator.FindStringExact(joiner);
            selection.End.Text = end;
            selection.show.Checked = true;
            selection.Sort.SelectedIndex = selection.Sort.FindStringExact(sort);
            ((TableLayoutPanel)selection.Sort.Parent).Controls["txtSize"].Text = size;
            ((TableLayoutPanel)selection.Sort.Parent).Controls["txtPrefix"].Text = prefix;
            selection.AddButton.PerformClick();
        }
    }
}
