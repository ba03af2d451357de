/*
 * Checks two EMSalespersonRepository methods against an in-memory database. GetSalesDivision finds
 * a salesperson's division through the drop-down list item holding their name. AddYearSalesGoals
 * splits a yearly goal into monthly SalesGoals rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Xunit;

public class SalespersonRepositoryTests
{
    [Fact]
    public void A_salespersons_division_is_the_one_set_for_that_salesperson_in_the_corporate_division()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        // Each name has a division under only one corporate division, and the second name carries
        // a trailing space. To return West, the lookup must therefore match the name without that
        // space and filter on corporate division 2.
        context.AddRange(new DropDownLists { DropDownListId = 1, DropDownListText = "Salespeople" },
            new DropDownListItems { DropDownListItemId = 10, DropDownListId = 1, DropDownListItemText = "Al Burke" },
            new DropDownListItems { DropDownListItemId = 11, DropDownListId = 1, DropDownListItemText = "Dana Cole " },
            new CorporateDivisionDropDown { CorporateDivisionDropDownId = 2, CorporateDivisionId = 1, DropDownListItemId = 10, Division = "East" },
            new CorporateDivisionDropDown { CorporateDivisionDropDownId = 5, CorporateDivisionId = 2, DropDownListItemId = 11, Division = "West" });
        context.SaveChanges();

        Assert.Equal("West", new EMSalespersonRepository(context).GetSalesDivision("Dana Cole", 2));
    }

    [Fact]
    public async Task A_year_goal_is_spread_over_the_months_left_in_the_fiscal_year()
    {
        using var context = TestDb.Open(Guid.NewGuid().ToString());
        // The fiscal year starts in month 7, which decides how many months remain in it.
        context.GlobalSettings.Add(new GlobalSettings { CustomerId = "1", FiscalMonthStart = "July", FiscalMonthNumber = 7 });
        context.SaveChanges();

        // From March, the fiscal year starting in July has March to June left.
        await new EMSalespersonRepository(context).AddYearSalesGoals(new EMSalesGoal { Salesperson = "Dana Cole", GoalDate = new DateTime(2025, 3, 1), Goal = 400m }, 3);

        var goals = context.SalesGoals.OrderBy(g => g.GoalDate).ToList();
        // Four months remain, so the goal of 400 becomes 100 a month, with one row for each of
        // months 3, 4, 5 and 6.
        Assert.Equal(new[] { 3, 4, 5, 6 }, goals.Select(g => g.MonthNumber));
        Assert.All(goals, g => Assert.Equal(100m, g.Goal));
    }
}
