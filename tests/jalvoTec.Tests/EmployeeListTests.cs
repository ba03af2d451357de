/*
 * Seeds an in-memory database with one active and one terminated employee, then checks that
 * GetEmployeesForListAsync returns only the active one, with its first name trimmed and its
 * picture row attached.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.Repositories;
using Xunit;

// The time off screen lists the employees that are not terminated.
public class EmployeeListTests
{
    /// <summary>
    /// Fills every required text column so the row saves; only the id, first name and termination
    /// date vary between employees.
    /// </summary>
    private static Employees Employee(int id, string firstName, DateTime? terminated) => new Employees
    {
        EmployeeId = id, FirstName = firstName, LastName = "Reyes", Title = "Installer", PersonalEmail = "", Address = "",
        State = "OR", City = "Portland", EmployeeCoverage = "", Installer = "", TimeClockPin = "0042", TerminationDate = terminated
    };

    [Fact]
    public async Task The_active_employees_are_listed_with_their_pictures()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        context.Employees.AddRange(Employee(1, "Ana ", null), Employee(2, "Ben", new DateTime(2026, 1, 5)));
        context.EmployeePictures.Add(new jalvoTec.Models.EmployeePictures { EmployeeId = 1, Picture = new byte[] { 7 } });
        context.SaveChanges();

        var list = await new EMEmployeeRepository(context).GetEmployeesForListAsync();

        // The seeded name ends in a space, so this passes only if the list trims first names.
        Assert.Equal("Ana", list.Single().FirstName);
        Assert.Equal(new byte[] { 7 }, list.Single().Picture.Picture);
    }
}
