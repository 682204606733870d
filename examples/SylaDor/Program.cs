using System;
using System.Windows.Forms;
using CCollection = BaseInformationManagementBll.CCollection;
using GPBaseInformationManagementBll;
using SylaDor;

/// <summary>
/// Adds a colour through SqlClient.ExecuteProcedure, then fills a combo from tblColor with
/// Methods.setCombo and prints its items. Argument: the connection string; --show keeps the window.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string connectionString = args.Length > 0 && args[0] != "--show" ? args[0] : "Data Source=127.0.0.1,1433;Initial Catalog=dbSylaDorExample;User ID=sa;Password=x";
        long id = SqlClient.MaxVal(connectionString, "tblColor") + 1;
        if (SqlClient.ExecuteProcedure(connectionString, "spColorInsert", new[] { "@Id", "@Description" }, new object[] { id, "Colour " + id }))
            Console.WriteLine("spColorInsert added colour " + id);

        CBaseInformation.ConnectionString = connectionString;
        Form form = new Form { Text = "SylaDor example" };
        ComboBox combo = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        form.Controls.Add(combo);
        Methods.setCombo(combo, 0, connectionString, "tblColor", "Id", "Description");
        foreach (CBaseInformation item in (CCollection)combo.DataSource)
            Console.WriteLine(item.Id + " " + item.Description);
        if (Array.IndexOf(args, "--show") >= 0)
            Application.Run(form);
    }
}
