/*
 * Each batch of 014 calls runs between SqlClient.OpenConnection and SqlClient.CloseConnection. The
 * first batch inserts the employee, and the second fetches employees, adds the address and the
 * statement, and lists them. The data-centre copy is inserted between the two batches, while no
 * connection is open. Statements are read back one title at a time, and each is fetched again by
 * its numeric Id to get its pay items.
 */
using System;
using PersonnelManagementBll;
using PersonnelManagementBll.Personnel;
using PersonnelManagementBll.Statement;
using SylaDor;

/// <summary>
/// Sets 014's connection strings, adds an employee (and copies him to the data centre), gives him an
/// address and a statement with two pay items, then lists the employees and his statements.
/// Argument: the stand-in's address, 127.0.0.1,1433 if none is given.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        string server = args.Length > 0 ? args[0] : "127.0.0.1,1433";
        // Both databases are reached on the same server and differ only in catalog.
        PersonnelManagementDatabase.ConnectionString = "Data Source=" + server + ";Initial Catalog=dbPersonnel;User ID=sa;Password=x";
        PersonnelManagementDatabase.ConnectionStringForDataCenter = "Data Source=" + server + ";Initial Catalog=dbPersonnelDataCenter;User ID=sa;Password=x";

        SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionString);
        CPersonnel personnel = new CPersonnel { PersonnelNumber = "1001", Name = "Ali", LastName = "Rezaei", IdentificationNumber = "123", FatherName = "Hasan", BirthDate = new DateTime(1985, 6, 1) };
        personnel.Insert();
        SqlClient.CloseConnection();
        new PersonnelDataCenter { PersonnelNumber = "1001", Name = "Ali", LastName = "Rezaei", IdentificationNumber = "123", FatherName = "Hasan" }.Insert();

        SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionString);
        // id stays "" when Fetch yields no rows. The loop keeps the Id of the last employee it
        // yields, so with older rows present the address and statement go to that employee.
        string id = "";
        foreach (CPersonnel person in personnel.Fetch())
        {
            Console.WriteLine("employee " + person.Id + ": " + person.PersonnelNumber + " " + person.Name + " " + person.LastName);
            id = person.Id;
        }
        new CAddress { PersonnelId = id, Address = "Tehran, Azadi street", Mobile = "09120000000" }.Insert();

        // The title's codes, such as Group and Base, are set as strings. Both pay items are added
        // before Insert so that they are saved with the title.
        CStatement statement = new CStatement();
        statement.cStatementTitle.PersonnelId = id;
        statement.cStatementTitle.StatementNumber = "S-" + id;
        statement.cStatementTitle.Statement = "1";
        statement.cStatementTitle.Group = "5";
        statement.cStatementTitle.Base = "3";
        statement.cStatementTitle.ServiceYears = "2";
        statement.cStatementTitle.RunDate = DateTime.Today;
        statement.cStatementValue.Add(new CStatementValue { PayItem = "1", Value = "25000000" });
        statement.cStatementValue.Add(new CStatementValue { PayItem = "2", Value = "3000000" });
        statement.Insert();
        foreach (CStatementTitle title in new CStatementTitle().Fetch(id))
            foreach (CStatementValue value in new CStatement().Fetch(long.Parse(title.Id)).cStatementValue)
                Console.WriteLine("statement " + title.Id + " of " + title.RunDate.ToShortDateString() + ": pay item " + value.PayItem + " = " + value.Value);
        // Closes the connection opened before the fetch.
        SqlClient.CloseConnection();
    }
}
