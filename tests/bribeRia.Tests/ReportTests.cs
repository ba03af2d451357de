/*
 * Checks that a Telerik XML report definition converts into DevExpress layouts, and that a theme
 * retints the colours the conversion carried over. Two tests go through
 * ReportConversionService.Convert, which reads the source bytes through a loader delegate and
 * returns named output files that are loaded back with XtraReport.FromStream. The theme test calls
 * TelerikReportConverter.Convert directly to get the report object for ConvertedReportTheme.Apply.
 * The quote definition feeds the first two tests, and a one-column table definition feeds the
 * third.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using bribeRia.Conversion;
using bribeRia.Theming;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using jalvoTec.BusinessObjects;
using Xunit;

public class ReportTests
{
    const string Definition = @"<Report Name=""Quote"" Width=""7.5in"" DataSourceName=""quoteData"" xmlns=""http://schemas.telerik.com/reporting/2023/1.0"">
  <DataSources>
    <SqlDataSource Name=""quoteData"" SelectCommand=""SELECT Name, Qty FROM Lines WHERE QuoteID = @QuoteID"">
      <Parameters><SqlDataSourceParameter DbType=""Int32"" Name=""@QuoteID""><Value><String>= Parameters.QuoteID.Value</String></Value></SqlDataSourceParameter></Parameters>
    </SqlDataSource>
  </DataSources>
  <Items>
    <PageHeaderSection Height=""0.3in"" Name=""pageHeader"">
      <Items><TextBox Value=""Quote"" Left=""0in"" Top=""0in"" Width=""2in"" Height=""0.25in"" Name=""title""><Style BackgroundColor=""51, 51, 102"" /></TextBox></Items>
    </PageHeaderSection>
    <DetailSection Height=""0.25in"" Name=""detail"">
      <Items><TextBox Value=""= Fields.Name"" Left=""0in"" Top=""0in"" Width=""3in"" Height=""0.2in"" Name=""nameBox""><Style BackgroundColor=""238, 238, 238"" /></TextBox></Items>
    </DetailSection>
  </Items>
  <ReportParameters>
    <ReportParameter Name=""QuoteID"" Type=""Integer"" Text=""Quote""><Value><String>= 7</String></Value></ReportParameter>
  </ReportParameters>
</Report>";

    static byte[] DefinitionBytes => Encoding.UTF8.GetBytes(Definition);

    [Fact]
    public void TelerikDefinition_ConvertsToALayoutWithItsBandsFieldsAndParameters()
    {
        // The loader returns the bytes only for the report's own file name and null for any other
        // name it is asked for.
        var result = ReportConversionService.Convert(new EMConvertibleReport { SourceFileName = "Quote.trdx" },
            file => file == "Quote.trdx" ? DefinitionBytes : null, null);

        Assert.True(result.Succeeded, result.Notes);
        // The converted name keeps the base name and swaps the extension, so Quote.trdx becomes
        // Quote.repx.
        Assert.Equal("Quote.repx", result.ConvertedFileName);
        // Files pairs each output file name with its bytes, and Single throws unless exactly one
        // file carries the converted name.
        XtraReport report = XtraReport.FromStream(new MemoryStream(result.Files.Single(f => f.Item1 == "Quote.repx").Item2), true);
        Assert.Equal("mireVikOne:converted", report.Tag);
        // Sections map to bands in source order: PageHeaderSection to PageHeaderBand,
        // DetailSection to DetailBand.
        Assert.Equal(new[] { "PageHeaderBand", "DetailBand" }, report.Bands.Select(b => b.GetType().Name));
        Assert.Equal("Quote", ((XRLabel)report.Bands[0].Controls[0]).Text);
        var name = report.Bands[1].Controls.Cast<XRControl>().Single(c => c.Name == "nameBox");
        // The value = Fields.Name becomes the expression binding [Name] on Text rather than
        // literal text.
        Assert.Equal("[Name]", name.ExpressionBindings.Single(b => b.PropertyName == "Text").Expression);
        var parameter = report.Parameters["QuoteID"];
        // Type Integer maps to int and the default = 7 to the boxed value 7, and the report is
        // left not requesting parameter values.
        Assert.Equal((typeof(int), (object)7, false), (parameter.Type, parameter.Value, report.RequestParameters));
        var query = (CustomSqlQuery)((SqlDataSource)report.DataSource).Queries.Single();
        // The query parameter's value = Parameters.QuoteID.Value becomes the expression ?QuoteID,
        // which reads the report parameter.
        Assert.Equal("?QuoteID", ((DevExpress.DataAccess.Expression)query.Parameters.Single().Value).ExpressionString);
        Assert.Equal(report.DataMember, query.Name);
    }

    [Fact]
    public void Theme_RetintsTheColoursTheConversionCarriedOver()
    {
        XtraReport report = TelerikReportConverter.Convert(DefinitionBytes, "Quote.trdx", null).Report;
        Color accent = Color.FromArgb(200, 30, 30);
        // The resolver gets a factory for the stored theme, and the accent is stored as an ARGB
        // integer.
        ThemeSettings theme = ReportThemeResolver.Resolve(() => new EMReportTheme { AccentColor = accent.ToArgb(), HeadingFont = "Georgia", BodyFont = "Arial" });

        ConvertedReportTheme.Apply(report, theme);

        var title = report.AllControls<XRLabel>().Single(c => c.Name == "title");
        var name = report.AllControls<XRLabel>().Single(c => c.Name == "nameBox");
        // The header title takes the accent colour itself, 200, 30, 30.
        Assert.Equal(accent.ToArgb(), title.BackColor.ToArgb());
        // The detail box takes a different colour: the accent blended with white at the weight
        // 0.92.
        Assert.Equal(ColorMath.Blend(accent, Color.White, 0.92).ToArgb(), name.BackColor.ToArgb());
    }

    /// <summary>
    /// One column with four 0.25in rows. headRow sits outside any group, and the region group,
    /// grouped by Fields.Region, holds two header rows, regionRow and captionRow, and a detail row
    /// whose grouping is empty.
    /// </summary>
    const string TableDefinition = @"<Report Name=""Lines"" Width=""7.5in"" DataSourceName=""lineData"" xmlns=""http://schemas.telerik.com/reporting/2023/1.0"">
  <DataSources><SqlDataSource Name=""lineData"" SelectCommand=""SELECT * FROM Lines"" /></DataSources>
  <Items>
    <DetailSection Height=""1in"" Name=""detail"">
      <Items>
        <Table DataSourceName=""lineData"" Left=""0in"" Top=""0in"" Width=""3in"" Height=""1in"" Name=""lineTable"">
          <Body>
            <Columns><Column Width=""3in"" /></Columns>
            <Rows><Row Height=""0.25in"" /><Row Height=""0.25in"" /><Row Height=""0.25in"" /><Row Height=""0.25in"" /></Rows>
            <Cells>
              <TableCell RowIndex=""0"" ColumnIndex=""0""><ReportItem><TextBox Value=""Item"" Width=""3in"" Height=""0.25in"" Name=""headBox"" /></ReportItem></TableCell>
              <TableCell RowIndex=""1"" ColumnIndex=""0""><ReportItem><TextBox Value=""= Fields.Region"" Width=""3in"" Height=""0.25in"" Name=""regionBox"" /></ReportItem></TableCell>
              <TableCell RowIndex=""2"" ColumnIndex=""0""><ReportItem><TextBox Value=""Lines"" Width=""3in"" Height=""0.25in"" Name=""captionBox"" /></ReportItem></TableCell>
              <TableCell RowIndex=""3"" ColumnIndex=""0""><ReportItem><TextBox Value=""= Fields.Name"" Width=""3in"" Height=""0.25in"" Name=""nameBox"" /></ReportItem></TableCell>
            </Cells>
          </Body>
          <RowGroups>
            <TableGroup Name=""headRow"" />
            <TableGroup Name=""region""><Groupings><Grouping Expression=""= Fields.Region"" /></Groupings>
              <ChildGroups><TableGroup Name=""regionRow"" /><TableGroup Name=""captionRow"" /><TableGroup Name=""detailRow""><Groupings><Grouping /></Groupings></TableGroup></ChildGroups>
            </TableGroup>
          </RowGroups>
        </Table>
      </Items>
    </DetailSection>
  </Items>
</Report>";

    [Fact]
    public void TelerikTable_KeepsItsHeaderRowAndStacksAGroupsHeaderRows()
    {
        var result = ReportConversionService.Convert(new EMConvertibleReport { SourceFileName = "Lines.trdx" },
            file => file == "Lines.trdx" ? Encoding.UTF8.GetBytes(TableDefinition) : null, null);

        Assert.True(result.Succeeded, result.Notes);
        // The table is written to its own layout, named from the report name and the table name:
        // Lines-lineTable.repx.
        XtraReport table = XtraReport.FromStream(new MemoryStream(result.Files.Single(f => f.Item1 == "Lines-lineTable.repx").Item2), true);
        // Labels are keyed by control name, so ToDictionary would throw if two labels shared a
        // name.
        var labels = table.AllControls<XRLabel>().ToDictionary(l => l.Name);
        // The header row outside every group becomes the report header band and keeps its literal
        // text.
        Assert.Equal(("Item", "ReportHeaderBand"), (labels["headBox"].Text, labels["headBox"].Band?.GetType().Name));
        // Both header rows of the region group stack in one band. regionBox sits at 0 and
        // captionBox one row lower at 24, and the band is 48 high, which is two 0.25in rows in the
        // layout's units.
        Assert.Equal((0f, 24f, 48f), (labels["regionBox"].TopF, labels["captionBox"].TopF, labels["captionBox"].Band.HeightF));
    }
}
