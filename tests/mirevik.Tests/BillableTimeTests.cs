using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using mirevik;
using Xunit;

// The billable time window (BillableTimeEntry, opened for a project by the project window): an entry
// of the project's budget is chosen, changed, and announced to the project time billing view. A new
// entry is saved by TimeBillingEntry through SQL Server's procedure InsertBillableTimeSheet4, which is
// not here: TimeBillingEntry's constructor already reads the employee and the service from SQL Server,
// so the add stops there, before the typed hours, notes and Bill Customer flag are handed to it.
[Collection("Screens")]
public class BillableTimeTests : IDisposable
{
    private readonly SqliteConnection _database = new SqliteConnection("Data Source=:memory:");
    private readonly List<(string, int, int, int)> _announced = new List<(string, int, int, int)>();

    public BillableTimeTests()
    {
        BehindLogin.SignIn();
        _database.Open();
        Globals.ConfigureDatabase = options => options.UseSqlite(_database);
        // The tables the window reads and writes, with the columns it names.
        foreach (string sql in new[] {
            "CREATE TABLE ProjectBudgets (ProjectBudgetID INTEGER PRIMARY KEY, ProjectID INT, Deleted INT)",
            "CREATE TABLE BillableServices (BillableServiceID INTEGER PRIMARY KEY, ServiceName TEXT)",
            "CREATE TABLE ProjectServices (ProjectServiceID INTEGER PRIMARY KEY, ProjectBudgetID INT, BillableServiceID INT, BillingRate REAL, OvertimeBillingRate REAL, Deleted INT)",
            "CREATE TABLE Employees (EmployeeID INTEGER PRIMARY KEY, FirstName TEXT, LastName TEXT)",
            "CREATE TABLE ProjectBillableHours (ProjectBillableHourID INTEGER PRIMARY KEY, ProjectServiceID INT, EmployeeID INT, AuditDate DATETIME, RegularHours REAL, " +
                "OvertimeHours REAL, BillingRate REAL, OvertimeBillingRate REAL, BillCustomer INT, Taxable INT, Approved INT, Notes TEXT)",
            "INSERT INTO ProjectBudgets VALUES (4, 9, 0), (5, 8, 0)",
            "INSERT INTO BillableServices VALUES (1, 'Installation'), (2, 'Design')",
            "INSERT INTO ProjectServices VALUES (6, 4, 1, 80, 120, 0), (7, 5, 2, 90, 90, 0)",
            "INSERT INTO Employees VALUES (2, 'Sam', 'Cole')",
            "INSERT INTO ProjectBillableHours VALUES (1, 6, 2, '2024-05-15', 3.5, 0, 80, 120, 1, 0, 0, '')" })
            using (var command = new SqliteCommand(sql, _database)) command.ExecuteNonQuery();
        BillableTimeEntry.TimeEntryUpdated += Updated;
    }

    public void Dispose()
    {
        BillableTimeEntry.TimeEntryUpdated -= Updated;
        BehindLogin.SignOut();
        _database.Dispose();
    }

    private void Updated(int budgetID, int serviceID, int entryID) => _announced.Add(("Updated", budgetID, serviceID, entryID));

    [Fact]
    public void A_chosen_entry_is_changed()
    {
        using (var window = new Form())
        {
            var entry = new BillableTimeEntry { ProjectID = 9, Dock = DockStyle.Fill };
            window.Controls.Add(entry);
            ScreenRunner.Run(window.Show);
            var services = ScreenRunner.Field<ComboBox>(entry, "cboService");
            Assert.Equal(new[] { "Installation" }, ((DataTable)services.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["ServiceName"]));

            // Choosing the entry loads it; the change is saved to the same entry, its rates kept.
            var grid = ScreenRunner.Field<DataGridView>(entry, "grdEntries");
            grid.Rows[0].Selected = true;
            ScreenRunner.Field<NumericUpDown>(entry, "nupOvertimeHours").Value = 1m;
            ScreenRunner.Invoke(entry, "btnSave_Click", null, EventArgs.Empty);

            Assert.Equal(("Updated", 4, 6, 1), _announced.Single());
            DataRow saved = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal((2, 3.5m, 1m, new DateTime(2024, 5, 15), 80m), (Convert.ToInt32(saved["EmployeeID"]), Convert.ToDecimal(saved["RegularHours"]),
                Convert.ToDecimal(saved["OvertimeHours"]), Convert.ToDateTime(saved["AuditDate"]), Convert.ToDecimal(saved["BillingRate"])));
            Assert.Empty(ScreenRunner.Messages);

            // A new entry goes to TimeBillingEntry, which reads and writes SQL Server.
            ScreenRunner.Invoke(entry, "btnNew_Click", null, EventArgs.Empty);
            Exception stop = Record.Exception(() => ScreenRunner.Invoke(entry, "btnSave_Click", null, EventArgs.Empty));
            Assert.IsType<SqlException>(stop);
            Assert.Contains("TimeBillingEntry..ctor", stop.StackTrace);
            Assert.Single(((DataTable)grid.DataSource).Rows);
        }
    }
}
