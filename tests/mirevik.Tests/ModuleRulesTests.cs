/*
 * Pins the output of static helpers from subs and TimeEntry on fixed inputs, each test calling one
 * helper directly with no screen or database. Only UserColumnsTakeTheCompanysFieldNames touches
 * shared state: the static user field names on Functions, which stay set for later tests in the
 * same run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using mirevik;
using Xunit;

public class ModuleRulesTests
{
    /// <summary>
    /// Worked: 12.5 at length 8 with 2 decimals gives 00012.50. Digit strings are zero-filled,
    /// longer text is cut to length ("1234-0512" gives "1234-0"), other text is padded right with
    /// spaces, and empty or null input gives spaces only.
    /// </summary>
    [Theory]
    [InlineData(12.5, 8, 2, "00012.50")]
    [InlineData(5, 2, 0, "05")]
    [InlineData("123", 6, 0, "000123")]
    [InlineData("1234-0512", 6, 0, "1234-0")]
    [InlineData("AB", 4, 0, "AB  ")]
    [InlineData("", 3, 0, "   ")]
    [InlineData(null, 2, 2, "  ")]
    public void BufferValPadsPayrollFields(object value, int length, int decimals, string expected)
    {
        Assert.Equal(expected, subs.BufferVal(value, length, decimals));
    }

    /// <summary>
    /// Ten digits become (555) 123-4567 and a leading 1 stays in front. An extension becomes x89,
    /// seven digits get only a dash, surrounding spaces are trimmed, and null gives an empty
    /// string.
    /// </summary>
    [Theory]
    [InlineData("555.123.4567", "(555) 123-4567")]
    [InlineData("1 555 123 4567", "1 (555) 123-4567")]
    [InlineData("(555)123-4567 ext 89", "(555) 123-4567 x89")]
    [InlineData("1234567", "123-4567")]
    [InlineData(" 12345 ", "12345")]
    [InlineData(null, "")]
    public void FormatPhoneFromTextGivesTheProgramsForm(string phone, string expected)
    {
        Assert.Equal(expected, subs.FormatPhoneFromText(phone));
    }

    [Fact]
    public void GetDueTypeBucketsByDaysPastDue()
    {
        DateTime today = DateTime.Today;
        // Due today or later is Current. 30 days past due is still the first overdue bucket, 31
        // starts the next, and 91 reaches OverNinety.
        Assert.Equal(subs.DueType.Current, subs.GetDueType(today.AddDays(3)));
        Assert.Equal(subs.DueType.Current, subs.GetDueType(today));
        Assert.Equal(subs.DueType.ZeroToThirty, subs.GetDueType(today.AddDays(-30)));
        Assert.Equal(subs.DueType.ThiryOneToSixty, subs.GetDueType(today.AddDays(-31)));
        Assert.Equal(subs.DueType.SixtyOneToNinety, subs.GetDueType(today.AddDays(-90)));
        Assert.Equal(subs.DueType.OverNinety, subs.GetDueType(today.AddDays(-91)));
    }

    [Fact]
    public void CalcWorkPerformedCountsThePartOfAClockSpanInsideTheTask()
    {
        var day = new DateTime(2024, 5, 15);
        TimeNode Span(int from, int to) => new TimeNode { startTime = day.AddHours(from), endTime = day.AddHours(to) };
        // Counts minutes of the first span that fall inside the second. Worked: 9–11 against 10–13
        // overlap for 60 minutes, 11–14 overlaps 11–13 for 120, and spans that only touch at 13
        // give 0.
        Assert.Equal(60, TimeEntry.CalcWorkPerformed(Span(9, 11), Span(10, 13)));
        Assert.Equal(120, TimeEntry.CalcWorkPerformed(Span(11, 14), Span(10, 13)));
        Assert.Equal(60, TimeEntry.CalcWorkPerformed(Span(10, 11), Span(9, 13)));
        Assert.Equal(0, TimeEntry.CalcWorkPerformed(Span(13, 15), Span(10, 13)));
    }

    [Fact]
    public void ResizeImagesCustomFitsWithinKeepingProportions()
    {
        using (var wide = new Bitmap(1600, 900))
        using (var small = new Bitmap(40, 30))
        {
            // Worked: 1600×900 into 800×600 is limited by width, so the scale is 0.5 and the
            // result is 800×450. An image already inside the box keeps its size.
            Assert.Equal(new Size(800, 450), subs.ResizeImagesCustom(wide, 800, 600, "png").Size);
            Assert.Equal(new Size(40, 30), subs.ResizeImagesCustom(small, 800, 600, "jpg").Size);
        }
    }

    [Fact]
    public void PastedRowsTakeTheirHeaderLineAndQuotedCommas()
    {
        var table = new DataTable();
        using (var reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("Part,Description\r\nA1,\"Desk, oak\"\r\nB2,Chair\r\n\0"))))
        {
            // The first line becomes the column names and each following line becomes a row.
            subs.GetClipboardHeaderColumns(reader, table, null);
        }
        Assert.Equal(new[] { "Part", "Description" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
        Assert.Equal(2, table.Rows.Count);
        // The quoted comma stays inside one field instead of splitting the row.
        Assert.Equal("Desk, oak", table.Rows[0]["Description"]);
    }

    [Fact]
    public void UserColumnsTakeTheCompanysFieldNames()
    {
        Functions.User1Name = "Region";
        // An empty company name leaves that column's caption at the column name.
        Functions.User2Name = "";
        var table = new DataTable();
        table.Columns.Add("User1");
        table.Columns.Add("User2");
        subs.ReplaceUserColumns(ref table);
        Assert.Equal("Region", table.Columns["User1"].Caption);
        Assert.Equal("User2", table.Columns["User2"].Caption);
    }

    [Fact]
    public void CreateDataTableFromListKeepsTheNamedOrderAndUnwrapsNullables()
    {
        var items = new[] { new { Id = 1, Hours = (double?)7.5 }, new { Id = 2, Hours = (double?)null } };
        // The given names set the column order. A double? property becomes a double column, a null
        // becomes DBNull, and a name with no matching property throws ArgumentException.
        DataTable table = subs.CreateDataTableFromList(items, new[] { "Hours", "Id" });
        Assert.Equal("Hours", table.Columns[0].ColumnName);
        Assert.Equal(typeof(double), table.Columns[0].DataType);
        Assert.Equal(DBNull.Value, table.Rows[1]["Hours"]);
        Assert.Throws<ArgumentException>(() => subs.CreateDataTableFromList(items, new[] { "Missing" }));
    }

    [Fact]
    public void CleanHTMLTextForTelerikKeepsOnlyTheBody()
    {
        // The doctype, head, title, style and comment are all dropped, leaving only the body's
        // inner markup.
        string html = "<!DOCTYPE html><html><head><title>t</title><style>p{}</style></head><body><!-- note --><p>Hi</p></body></html>";
        Assert.Equal("<p>Hi</p>", subs.CleanHTMLTextForTelerik(html));
    }
}
